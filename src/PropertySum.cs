/*
 * Shows the last table of an XML file in an editable grid, keeps a running total of count times
 * cost over its rows, and can write the edited data back to XML. The constructor loads the file,
 * rewrites '.' and ',' in string cells of every column after the first into the current culture's
 * decimal separator so double.TryParse can read them, lays out the controls and computes the first
 * total. Edits pass through CellValidating, which rejects text that does not parse in checked
 * columns, then CellValidated and CellValueChanged, which both recompute the sum into txtSum.
 * Select builds an HTML table of the priced rows and hands it and the total to Shared before
 * closing with OK.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.Data;


namespace DalnoTra
{
    public partial class PropertySum : Form
    {

        /// <summary>
        /// Path given to the constructor: it is loaded from, saved back to by Save, and named in
        /// the access-denied prompt even when another path was being written.
        /// </summary>
        string sourceXmlFilePath;
		/// <summary>
		/// Holds the whole file; only table iTable is bound to the grid, but WriteXml saves every
		/// table in it.
		/// </summary>
		DataSet ds;
        int iTable;
        /// <summary>
        /// Only calculateSum writes it, and BtnSelectClick reads it right after calling
        /// calculateSum(true).
        /// </summary>
        double dSum; //Сумма стоимости элемента
        /// <summary>
        /// DgvListCellValidating checks only columns whose index is greater than this.
        /// </summary>
        int iNumCels; //Сколько ячеек в таблице, которые не нужно сложить
        int iCount; //Индекс колонки в табл., которая содержит количество элементов
        int iProperty; //Индекс колонки в табл, которая содержит стоимость элемента

        /// <summary>
        /// Сохранение данных в XML
        /// </summary>
        /// <param name="path">Путь файла</param>
        void saveXML(string path)
		{
            // Commits pending row edits so every row state becomes Unchanged before the file is
            // written.
            ds.AcceptChanges();
            dgvList.Update();
            try
            {
                ds.WriteXml(path);
            }
            catch (UnauthorizedAccessException E)
            {
                DialogResult answ;
                // The prompt names sourceXmlFilePath rather than path, so on a retry it still
                // shows the loaded file.
                answ = MessageBox.Show(Shared.rmSource.GetString("FileAcces1") + sourceXmlFilePath + Shared.rmSource.GetString("FileAcces2"), Shared.rmSource.GetString("FileAD"), MessageBoxButtons.YesNo);
                if (answ == DialogResult.Yes)
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                    saveFileDialog1.DefaultExt = "xml";
                    saveFileDialog1.Filter = "XML files (.xml)|*.xml";
                    saveFileDialog1.ValidateNames = true;
                    if (saveFileDialog1.ShowDialog()== DialogResult.OK)
                    {
                       
                        // Recursive: if the chosen file is also denied, the same prompt appears
                        // again, until the user answers No, cancels the dialog or the write
                        // succeeds.
                        saveXML(saveFileDialog1.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure only shows its message; nothing is retried and the edits stay
                // in memory.
                MessageBox.Show(ex.Message, Shared.rmSource.GetString("ErrorWritingFile"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Поиск строки в списке ресурсов
        /// </summary>
        /// <param name="what">Поисковое выражение</param>
        void searchDGVList(string what)
        {
            int pos = -1;

            foreach (DataGridViewRow row in dgvList.Rows)
            {
                // Case-sensitive substring match on column 0 only, and the first match wins; an
                // empty search never matches, so clearing txtFind leaves the current cell where it
                // is. Example: "bolt" finds "Anchor bolt" but not "Bolt".
                if (row.Cells[0].Value!=null && what!="" && row.Cells[0].Value.ToString().IndexOf(what) >=0)
                {
                    pos = row.Index;
                    // The grid selects cells, so the row's first cell is made current.
                    dgvList.CurrentCell = dgvList.Rows[pos].Cells[0];
                    // Scrolls so the match becomes the top visible row.
                    dgvList.FirstDisplayedScrollingRowIndex = pos;
                    return;
                }
            }
        }

        /// <summary>
        /// Строит возвращаемую таблицу и высчитывает стоимость каждого элемента в отдельности и общую сумму
        /// </summary>
        /// <param name="table">Нужно ли вернуть таблицу для встравивания в HTML, false, если нужно только просчитать</param>
        /// <returns>Таблица в HTML выбранных элементов</returns>
        string calculateSum(bool table)
        {
            // Reset so each call counts the total from scratch.
            dSum = 0;
            double dTemp;
            string sTableHTML="";

            //Если вернуть таблицу для встраивания в HTML
            if (table)
            {
                sTableHTML=@"<p><table class = ""pressfilter""><tr><th>" + Shared.rmSource.GetString("Item") + "</th><th>" + Shared.rmSource.GetString("Value") + "</th><th>" + Shared.rmSource.GetString("Count") + "</th><th>" + Shared.rmSource.GetString("Sum") + "</th></tr>";
            }
            
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                if (row.Cells[iCount].Value != null && row.Cells[iProperty].Value != null)
                {
                    dTemp = 0;

                    // Both cells are parsed with the current culture, which is why the constructor
                    // rewrites separators; a row where either parse fails adds 0 to the sum and
                    // gets no HTML row.
                    if (double.TryParse(row.Cells[iCount].Value.ToString(), out double dCount) && double.TryParse(row.Cells[iProperty].Value.ToString(), out double dCost)) //перевод значения клетки в число
                    {
                        // Example: count 3 and cost 2.5 give 7.5, listed as 7.50 in the HTML row.
                        dTemp = (dCount * dCost);

                        //Компонуем таблицу
                        if (table && dTemp != 0)
                        {
                            // Name, cost and count go in as the cells' own text; only the product
                            // is formatted. Rows whose product is 0 are left out of the table but
                            // still counted.
                            sTableHTML +=@"<tr><td>" + row.Cells[0].Value.ToString() + @"</td><td>" + row.Cells[iProperty].Value.ToString() + @"</td><td>" + row.Cells[iCount].Value.ToString() + @"</td><td>" + dTemp.ToString("0.00") + "</td></tr>";
                        }
                    }
                    //Высчитываем общую сумму
                    dSum += dTemp;
                }
            }
            // txtSum shows one decimal while HTML rows show two, so a total of 12.34 shows as
            // 12.3.
            txtSum.Text = dSum.ToString("0.0");

            if (table)
            {
                //Закрываем таблицу
                sTableHTML += "</table></p>";
                return sTableHTML;
            }

            // Callers that pass false use only the side effects on dSum and txtSum.
            return null;
        }

        /// <summary>
        /// Количество колонок в таблице
        /// </summary>
        public int ColumnsCount
        {
            get
            {
                return dgvList.ColumnCount;
            }
        }

		/// <summary>
		/// The count and cost column indexes are used as given; calculateSum reads both on every
		/// row.
		/// </summary>
		public PropertySum(string xmlFilePath, string title, int CountColumnIndex, int PropertyColumnIndex)
		{
            sourceXmlFilePath = xmlFilePath;
            iProperty = PropertyColumnIndex;
            iCount = CountColumnIndex;

            // The controls exist only after this call, so it must precede the placement and
            // binding below.
            InitializeComponent();

            dgvList.AutoGenerateColumns = true;
            
            //Место кнопок
            btnSave.Location = new Point(30, (this.Height - btnSave.Height - 59));
            btnSelect.Location = new Point((this.Width - btnSelect.Width - 30), (this.Height - btnSelect.Height - 59));
            txtFind.Location = new Point(((this.Width - txtFind.Width) / 2), btnSave.Location.Y);

            //Загрузка данных
            this.Text = title;
            
            try
            {
                //Ставим в readxml чтение пути
                using (XmlReader reader = XmlReader.Create(sourceXmlFilePath, new XmlReaderSettings()))
                {
                    ds = new DataSet();
                    ds.ReadXml(reader);
                    // If ReadXml creates no table, iTable is -1, the indexer throws and the catch
                    // reports it; the form then opens with an unbound grid.
                    iTable = ds.Tables.Count - 1;
                    dgvList.DataSource = ds.Tables[iTable];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Shared.rmSource.GetString("ErrorLoadingTable"), MessageBoxButtons.OK);
            }


            //Запятые в точки, точки в запятые
            for (int i = 0; i < dgvList.Rows.Count-1; i++)
            {
                // The outer bound skips the grid's last row, the new-row placeholder; column 0,
                // which the HTML table uses as the item name, is skipped, as is any cell whose
                // value is not a string. Example: where the separator is a comma, "12.5" becomes
                // "12,5"; where it is a dot, "12,5" becomes "12.5".
                for (int j = 0; j < dgvList.ColumnCount; j++)
                {
                    //Если значение в числовом столбце
                    if ((j > 0) && (dgvList[j, i].Value.GetType() == typeof(string)))
                    {
                        //string fix 
                        string tempDGV = (string)dgvList[j, i].Value;
                        tempDGV = tempDGV.Replace('.', Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                        dgvList[j, i].Value = tempDGV;

                        tempDGV = (string)dgvList[j, i].Value;
                        tempDGV = tempDGV.Replace(',', Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                        dgvList[j, i].Value = tempDGV;
                    }
                }
            }

            // Called directly so the grid height and the sum box and its label are placed for the
            // starting size, which the lines above do not set.
            PropertySumResize(this, null);
            // Fills txtSum with the starting total.
            calculateSum(false);
        }

        private void BtnSelectClick(object sender, EventArgs e)
        {
            // Must run first: it refreshes dSum, which is copied on the next line.
            Shared.TempString = calculateSum(true);
            Shared.TempDouble[0] = dSum;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }

        private void DgvListCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any edited value makes saving possible. The sum is counted again here, after the
            // value is committed, since CellValidated may run before that under Mono.
            btnSave.Enabled = true;
            calculateSum(false);
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            saveXML(sourceXmlFilePath);
        }

        private void PropertySumResize(object sender, EventArgs e)
        {
            // Both buttons sit 59 px above the bottom edge and 30 px in from their sides; the
            // search box is centred at the same height.
            btnSave.Location = new Point(30, (this.Height - btnSave.Height - 59));
            btnSelect.Location = new Point((this.Width - btnSelect.Width - 30), (this.Height - btnSelect.Height - 59));
            txtFind.Location = new Point(((this.Width - txtFind.Width) / 2), btnSave.Location.Y);
            dgvList.Height = (this.Height - btnSave.Height - 59 - 10 - 59);
            // The sum box sits 59 px above Select, aligned with its left edge, with its label 10
            // px to its left.
            txtSum.Location = new Point(btnSelect.Location.X, btnSelect.Location.Y-59);
            lblSum.Location = new Point(txtSum.Location.X-lblSum.Width-10, txtSum.Location.Y);
        }

        private void DgvListDoubleClick(object sender, EventArgs e)
        {
        }

        private void TxtFindTextChanged(object sender, EventArgs e)
        {
            // Searches again on every change of the text.
            searchDGVList(txtFind.Text);
        }

        private void DgvListCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //Проверка ввода в столбец со значениями
            if ((dgvList.CurrentCell.ColumnIndex > iNumCels))
            {
                double x;

                // FormattedValue is the text being committed, parsed with the current culture as
                // calculateSum does.
                if (!double.TryParse(e.FormattedValue.ToString(), out x))
                {
                    dgvList.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Red;
                    // Cancel keeps focus in the cell, so text that calculateSum would count as 0
                    // cannot be committed; the red background marks it.
                    e.Cancel = true;
                }
                else
                {
                    // Restores the normal background once the text parses.
                    dgvList.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = SystemColors.Window;
                }
            }
        }

        private void DgvListCellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recounts after each validated cell, even if its value did not change.
            calculateSum(false);
        }
    }
}
