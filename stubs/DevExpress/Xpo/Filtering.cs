// Stands in for DevExpress XPO: the DevExpress.Data.Filtering namespace, which the Database/DraraTor files import
// though none of them uses a type from it. It holds this one internal type so that the import resolves.
namespace DevExpress.Data.Filtering
{
    internal static class FilteringNamespace
    {
    }
}
