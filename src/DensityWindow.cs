using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DalnoTra
{
    /// <summary>
    /// Shows an XML list; Select hands the current row back through Shared.TempString (column 0)
    /// and Shared.TempDouble[i] (column i + 1, read as a number).
    /// </summary>
    public partial class DensityWindow : Form
    {
        string sourceXmlFilePath;
        DataSet ds;

        void saveXML(string path)
        {
            dgvList.EndEdit();
            ds.AcceptChanges();
            try
            {
                ds.WriteXml(path);
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Shared.rmSource.GetString("ErrorWritingFile"), MessageBoxButtons.OK);
            }
        }

        void searchDGVList(string what)
        {
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                if (what != "" && row.Cells[0].Value != null && row.Cells[0].Value.ToString().IndexOf(what, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    dgvList.CurrentCell = row.Cells[0];
                    dgvList.FirstDisplayedScrollingRowIndex = row.Index;
                    return;
                }
            }
        }

        public DensityWindow(string xmlFilePath, string title)
        {
            sourceXmlFilePath = xmlFilePath;

            InitializeComponent();

            dgvList.AutoGenerateColumns = true;
            this.Text = title;

            try
            {
                using (XmlReader reader = XmlReader.Create(sourceXmlFilePath, new XmlReaderSettings()))
                {
                    ds = new DataSet();
                    ds.ReadXml(reader);
                }
                // The last inferred table holds the rows; numbers get the current decimal separator.
                DataTable table = ds.Tables[ds.Tables.Count - 1];
                foreach (DataRow dr in table.Rows)
                    for (int j = 1; j < table.Columns.Count; j++)
                        if (dr[j] is string) dr[j] = Shared.HandleDecimalPoint((string)dr[j]);
                table.AcceptChanges();
                dgvList.DataSource = table;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Shared.rmSource.GetString("ErrorLoadingTable"), MessageBoxButtons.OK);
            }

            DensityWindowResize(this, null);
        }

        private void BtnSelectClick(object sender, EventArgs e)
        {
            DataGridViewRow row = dgvList.CurrentRow;
            if (row == null || row.IsNewRow) return;

            Shared.TempString = Convert.ToString(row.Cells[0].Value);
            Array.Clear(Shared.TempDouble, 0, Shared.TempDouble.Length);
            // A cell that does not read as a number hands back 0.
            for (int i = 0; i < Shared.TempDouble.Length && i + 1 < dgvList.ColumnCount; i++)
                double.TryParse(Shared.HandleDecimalPoint(Convert.ToString(row.Cells[i + 1].Value)), out Shared.TempDouble[i]);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DgvListCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) BtnSelectClick(sender, e);
        }

        private void DgvListCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            btnSave.Enabled = true;
        }

        private void DgvListCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // An edit of a column after the name must be a number; a wrong one turns red and keeps the focus.
            double x;
            bool ok = e.ColumnIndex == 0 || !dgvList.IsCurrentCellInEditMode || double.TryParse(Shared.HandleDecimalPoint(e.FormattedValue.ToString()), out x);
            dgvList.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = ok ? SystemColors.Window : Color.Red;
            e.Cancel = !ok;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            saveXML(sourceXmlFilePath);
        }

        private void TxtFindTextChanged(object sender, EventArgs e)
        {
            searchDGVList(txtFind.Text);
        }

        private void DensityWindowResize(object sender, EventArgs e)
        {
            btnSave.Location = new Point(30, (this.Height - btnSave.Height - 59));
            btnSelect.Location = new Point((this.Width - btnSelect.Width - 30), (this.Height - btnSelect.Height - 59));
            txtFind.Location = new Point(((this.Width - txtFind.Width) / 2), btnSave.Location.Y);
            // The grid fills the window down to 10 px above the buttons.
            dgvList.Height = (btnSave.Location.Y - 10 - dgvList.Top);
        }
    }
}
