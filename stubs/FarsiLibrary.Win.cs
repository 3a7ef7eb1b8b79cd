// Stand-in for FarsiLibrary.Win (an outside tab strip library, served by no registry):
// only the two types that the event-args classes in PCV_MigrationTabStrip.cs name.
namespace FarsiLibrary.Win
{
    /// <summary>
    /// A tab of the tab strip.
    /// </summary>
    public class FATabStripItem
    {
    }

    /// <summary>
    /// How a tab of the tab strip changed.
    /// </summary>
    public enum FATabStripItemChangeTypes
    {
    }
}
