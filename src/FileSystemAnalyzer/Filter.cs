namespace PrinoVex.Archiving.Engine
{
    /// <summary>
    /// Comparison of a field with a value.
    /// </summary>
    public enum Operator
    {
        EQUALTO,
        GREATERTHAN,
        GREATERTHANEQUALTO,
        LESSTHAN,
        LESSTHANEQUALTO,
        NOTEQUALTO
    }

    /// <summary>
    /// A field, its value and how they compare: one column of an insert or one condition of a filter.
    /// </summary>
    public class Filter
    {
        public string FieldName;
        public object Value;
        public Operator Operator;
    }
}
