using System;
using System.Data;

namespace PT41
{
    /// <summary>
    /// Data pro graf a tabulku průběhu teploty jednoho čidla. Tabulka 0 (DataTable1) má sloupce
    /// datum, PT (požadovaná), ST (skutečná), zapnuto (11 = topí, pro graf) a zapnuto_tabulka
    /// ('A' / 'N', pro tabulku).
    /// </summary>
    public class dsGraf1 : DataSet
    {
        public dsGraf1()
        {
            this.DataSetName = "dsGraf1";
            DataTable tabulka = new DataTable("DataTable1");
            tabulka.Columns.Add("datum", typeof(DateTime));
            tabulka.Columns.Add("PT", typeof(double));
            tabulka.Columns.Add("ST", typeof(double));
            tabulka.Columns.Add("zapnuto", typeof(int));
            tabulka.Columns.Add("zapnuto_tabulka", typeof(char));
            this.Tables.Add(tabulka);
        }
    }
}
