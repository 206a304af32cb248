/*
 * Like the other search views, with an object data source and a DataRowView selection, but adds a
 * bool question method whose kijeloltIgenGomb defaults to true.
 */
using Konverter.Core.Presenter;
using Konverter.Data.Entities;

namespace Konverter.Core.View
{
    public interface IPartnerKereseseView
    {
        object DataGridViewDataSource { get; set; }
        System.Data.DataRowView KivalasztottSor { get; }
        PartnerKeresesePresenter Presenter { get; set; }

        void Show();
        void Close();
        bool KerdesMegjelenitese(string uzenet, bool kijeloltIgenGomb = true);
    }
}
