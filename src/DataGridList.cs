/*
 * A grid that keeps its rows in a list and rebinds itself after each change.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    // A grid that shows its rows, kept as Datas.
    public class DataGridList<T> : DataGridView
    {
        public List<T> Datas { get; set; } = new List<T>();

        public void AddData(T data)
        {
            Datas.Add(data);
            // Clearing DataSource first forces a rebind, because assigning the same unchanged list
            // again would not show the new row.
            DataSource = null;
            DataSource = Datas;
        }

        public void ClearData()
        {
            Datas.Clear();
            DataSource = null;
        }
    }
}
