/*
 * Search view contract in which the grid source is an untyped object and the selected row comes
 * back as a System.Data.DataRowView.
 */
using Konverter.Core.Presenter;

namespace Konverter.Core.View
{
    public interface IFokonyviSzamlaKereseseView
    {
        object DataGridViewDataSource { get; set; }
        System.Data.DataRowView KivalasztottSor { get; }
        FokonyviSzamlaKeresesePresenter Presenter { get; set; }

        void Show();
        void Close();
    }
}
