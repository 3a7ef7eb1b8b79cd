/*
 * Holds one job's settings as plain get/set properties over private backing fields, with no
 * validation; unset strings and arrays stay null and JobId stays 0.
 */
namespace QUARENOR.Migration.SharePoint.FileAnalysis.Entities
{
    class EntAddJob
    {
        private int _JobId;
        public int JobId
        {
            get { return _JobId; }
            set { _JobId = value; }
        }
        private string _m_scanName;
        public string m_scanName
        {
            get { return _m_scanName; }
            set { _m_scanName = value; }
        }
        private string _m_Description;
        public string m_Description
        {
            get { return _m_Description; }
            set { _m_Description = value; }
        }
        private string[] _m_ListBoxPath;

        /// <summary>
        /// The getter and setter pass the array reference straight through, so later changes to
        /// that array by any caller show up here.
        /// </summary>
        public string[] m_ListBoxPath
        {
            get { return _m_ListBoxPath; }
            set { _m_ListBoxPath = value; }
        }
        private string[] _m_field;
        public string[] m_field
        {
            get { return _m_field; }
            set { _m_field = value; }
        }
        private string[] _m_values;
        /// <summary>
        /// Nothing here keeps m_values the same length as m_field or otherwise ties the two arrays
        /// together.
        /// </summary>
        public string[] m_values
        {
            get { return _m_values; }
            set { _m_values = value; }
        }
    }
}
