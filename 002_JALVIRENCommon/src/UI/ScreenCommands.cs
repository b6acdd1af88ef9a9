/*
 * Four separate interfaces, each with one parameterless void command (add, delete, refresh data or
 * save), so a class can implement only those it supports.
 */
namespace JALVIREN.Common.UI
{
    public interface IAdd
    {
        void Add();
    }
    public interface IDelete
    {
        void Delete();
    }
    public interface IRefresh
    {
        void RefreshData();
    }
    public interface ISave
    {
        void Save();
    }
}
