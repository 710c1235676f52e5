// Stands in for DevExpress XPO: DevExpress.Xpo.DB.AutoCreateOption, the schema option of XpoDefault.GetDataLayer.
namespace DevExpress.Xpo.DB
{
    /// <summary>Only None: this stand-in never creates or alters tables; the schema file makes them.</summary>
    public enum AutoCreateOption
    {
        None
    }
}
