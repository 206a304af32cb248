/*
 * Same shape as the other search views: an object data source, a DataRowView selection and a
 * GyujtoKeresesPresenter.
 */
using Konverter.Core.Presenter;

namespace Konverter.Core.View
{
    public interface IGyujtoKereseseView
    {
        GyujtoKeresesPresenter Presenter { get; set; }
        System.Data.DataRowView KivalasztottSor { get; }
        object DataGridViewDataSource { get; set; }
        void Show();
        void Close();
    }
}
