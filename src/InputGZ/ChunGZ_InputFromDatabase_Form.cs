/*
 * Shows the saved records of the BaziSaveGZ table in SaveData.db3 in a read-only grid. From there
 * the user can search the cells, delete one record, or copy one record into the chart main window.
 * Load fills the grid from the file and binds it to a DataTable. Delete and Savedate work on that
 * same bound table, so a deleted row is written back through it. Search_Next keeps its place
 * between calls in CurrentRowSX and CurrentColumnSX, and the click, text-change and from-first
 * handlers reset or move that place. inputData and the close paths dispose the form and return
 * focus to the main window.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using telneria.Mould_Public_Function;
using telneria.Setting;

namespace telneria.InputGZ
{
    internal partial class ChunGZ_InputFromDatabase_Form : Form
    {
        /// <summary>
        /// Sizes the form and its controls by Program.WinScaleRate instead of the designer's fixed
        /// pixels.
        /// </summary>
        internal ChunGZ_InputFromDatabase_Form()
        {
            InitializeComponent();
            // Ties this window to the main window as its owner.
            this.Owner = Program.MainWindow_NewForm;
            Mould_Public_Function.Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
            int FormWinWidth = 942;
            int FormHeight = 611;
            // The base 942×611 client area is scaled and rounded. At a rate of 1.25,
            // 942×1.25=1177.5 and 611×1.25=763.75, which Convert.ToInt32 rounds to 1178×764.
            this.ClientSize = new System.Drawing.Size(Convert.ToInt32(FormWinWidth * Program.WinScaleRate), Convert.ToInt32(FormHeight * Program.WinScaleRate));
            // The button strip row stays a fixed height, 110 scaled, so at 1.25 it is 137.5. The
            // grid row takes the rest.
            TableLayoutPanel_Input.RowStyles[1].Height = 110 * (float)Program.WinScaleRate;
            Mould_Public_Function.ScaleControls.setTag(Panel_Main);
            Mould_Public_Function.Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, Panel_Main, 16);
            // Both the grid font and its pixel size (15 scaled) are set here, and Load then copies
            // this font into the row style.
            DataGridView_Savedata.Font = new System.Drawing.Font(new System.Drawing.FontFamily("宋体"), Convert.ToInt32(15 * Program.WinScaleRate), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // Centres the search panel inside the bottom panel after scaling has changed both
            // sizes.
            Panel_Search.Left = (Panel_Main.Width - Panel_Search.Width) / 2;
            Panel_Search.Top = (Panel_Main.Height - Panel_Search.Height) / 2;
        }

        //窗口关闭；
        private void ChunGZ_InputFromDatabase_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing disposes the form right away and hands focus back to the main window.
            Dispose();
            Program.MainWindow_NewForm.Focus();
            //清除该窗体的内存；
            Setting.Module_Gongyong.App_GCcollect();
        }

        //窗口激活；
        private void ChunGZ_InputFromDatabase_Form_MouseMove(object sender, EventArgs e)
        {
            //在状态栏显示窗口激活的信息
            Program.MainWindow_NewForm.Label_Status.Text = "调入干支排盘数据。";
        }

        //窗口加载事件；
        private void ChunGZ_InputFromDatabase_Form_Load(object sender, EventArgs e)
        {
            // The connection is created outside the try, so the catch can still close it if
            // opening or reading fails.
            SQLiteConnection Connect = new SQLiteConnection();
            try
            {
                // DoubleBuffered is not public on DataGridView, so it is switched on through
                // reflection.
                System.Reflection.PropertyInfo DataGridViewProty = DataGridView_Savedata.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                DataGridViewProty.SetValue(DataGridView_Savedata, true, null);
                DataGridView_Savedata.ReadOnly = true;
                DataGridView_Savedata.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // The database file sits in the user folder under a fixed name, and Savedate
                // builds the same path.
                string SavedataPath = Program.UserSpecialFolder + "SaveData.db3";
                SQLiteCommand Cmd = new SQLiteCommand();
                SQLiteDataAdapter Sda = new SQLiteDataAdapter();
                DataSet DS = new DataSet();
                Connect.ConnectionString = "data source= " + SavedataPath;
                Connect.Open();
                Cmd.Connection = Connect;
                // Loads every saved row ordered by id from highest to lowest.
                Cmd.CommandText = "select * from BaziSaveGZ order by id DESC";
                Sda = new SQLiteDataAdapter(Cmd);
                Sda.Fill(DS, "BaziSaveGZ");
                // The grid is bound to the filled DataTable, and Delete and Savedate later read
                // and change that same table.
                DataGridView_Savedata.DataSource = DS.Tables[0];
                DataGridView_Savedata.RowsDefaultCellStyle.Font = DataGridView_Savedata.Font;
                DataGridView_Savedata.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                DataGridView_Savedata.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // Only columns 1 to 5 get display names, and column 0 keeps its database name. A
                // table with fewer than six columns throws here and lands in the catch.
                DataGridView_Savedata.Columns[1].HeaderText = "姓名";
                DataGridView_Savedata.Columns[2].HeaderText = "性别";
                DataGridView_Savedata.Columns[3].HeaderText = "四柱八字";
                DataGridView_Savedata.Columns[4].HeaderText = "排盘日期";
                DataGridView_Savedata.Columns[5].HeaderText = "备注";
                Connect.Close();
                Cmd.CommandText = null;
                Sda.Dispose();
                Sda = null;
                DS.Dispose();
                DS = null;
                Cmd.Dispose();
                Connect = null;
                this.Refresh();
                //清除该窗体的内存
                Setting.Module_Gongyong.App_GCcollect();
            }
            catch (Exception)
            {
                // The message asks the user to back up and then delete SaveData.db3 under the user
                // folder, which is closed again first.
                Connect?.Close();
                MessageBox.Show("保存的排盘信息未正确调入，请备份" + Program.UserSpecialFolder + "SaveData.db3" + "到其他文件夹后，将该文件删除，然后再运行程序即可。");
            }
        }

        //取消并退出按钮的click事件;
        private void Button_Cacncel_Click(object sender, EventArgs e)
        {
            // The close button does the same cleanup as closing the window.
            Dispose();
            Program.MainWindow_NewForm.Focus();
            //清除该窗体的内存；
            Setting.Module_Gongyong.App_GCcollect();
        }

        //查询功能；
        private void Search()
        {
            if (string.IsNullOrEmpty(TextBox_Search.Text))//如果查询框为空，则提示输入查询文字;
            {
                MessageBox.Show("请输入查询文字");
                return;
            }
            for (int i = DataGridView_Savedata.Rows.Count - 1; i >= 0; i--)//检索行数;
            {
                for (int j = 0; j < DataGridView_Savedata.Columns.Count; j++)//检索每行中的列数;
                {
                    string SurString = DataGridView_Savedata.Rows[i].Cells[j].Value.ToString();
                    string CurString = TextBox_Search.Text;
                    if (SurString.IndexOf(CurString) != -1)
                    {
                        DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[i].Cells[j];
                        DataGridView_Savedata.Rows[i].Selected = true;
                        //提示信息，并提供继续查找的机会;
                        if (MessageBox.Show("已经查询到数据，继续查询下一个？", "排盘信息已查询到", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
            }
            MessageBox.Show("查询已经完成，如未查询到数据，请修改查询文字后再查询");
        }
        /// <summary>
        /// Row index of the next cell Search_Next will test. It goes past the last row once the end
        /// has been reported.
        /// </summary>
        private int CurrentRowSX;
        /// <summary>
        /// Column index of the next cell to test, within the row in CurrentRowSX.
        /// </summary>
        private int CurrentColumnSX;

        //从头开始查询按钮click事件;
        private void Button_FromFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the next Search_Next back to the first cell. On an empty grid Rows[0]
                // throws, and that is ignored, leaving the position at 0.
                CurrentRowSX = 0;
                CurrentColumnSX = 0;
                DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[0].Cells[0];
                DataGridView_Savedata.HorizontalScrollingOffset = 0;
            }
            catch (Exception) { }
        }

        //查询下一个;
        private void Search_Next()
        {
            if (string.IsNullOrEmpty(TextBox_Search.Text))//如果查询框为空，则提示输入查询文字;
            {
                MessageBox.Show("请输入查询文字");
                return;
            }
            // Both counts are last indexes, so a grid with 10 rows and 6 columns gives 9 and 5.
            int RowSXCount = DataGridView_Savedata.Rows.Count - 1;
            int ColumnSXCount = DataGridView_Savedata.Columns.Count - 1;
            //查找当前查询词（TextBox_Search.Text.ToString()）是否在数据表中，如果存在，则开始查询，如果不存在，则提示信息并返回（防止因查询词在数据表中不存在，存在死循环的问题）;
            bool Found = false;
            // The first pass scans the whole grid only to learn whether the word appears at all.
            // If it never appears, the user gets "未查询到相关内容" and the resumed scan below never
            // starts. The match is a culture-sensitive substring test with String.IndexOf.
            for (int j = 0; j <= RowSXCount && !Found; j++)//检索行数;
            {
                for (int i = 0; i <= ColumnSXCount; i++)//检索每行中的列数;
                {
                    string SurString = DataGridView_Savedata.Rows[j].Cells[i].Value.ToString();
                    string CurString = TextBox_Search.Text;
                    if (SurString.IndexOf(CurString) != -1)//如果找到信息，则退出查找；
                    {
                        Found = true;
                        break;
                    }
                    else if (j == RowSXCount && i == ColumnSXCount)//如果到了最后一个单元格，则给出没有找到的信息返回指定单元格；
                    {
                        // Reached only when the last cell is tested and no earlier cell matched.
                        MessageBox.Show("未查询到相关内容。", "查询提示");
                        return;
                    }
                }
            }
            // After the end-of-grid message, CurrentRowSX is one past the last row, so further
            // clicks stop here until the position is reset. An empty grid also ends here, because
            // -1 is below the starting 0.
            if (CurrentRowSX > RowSXCount)
            {
                MessageBox.Show("已查询到最后一行。", "查询提示");
                return;
            }
            // Resumes row by row from the saved cell. Only the first row starts at
            // CurrentColumnSX, because the row-end step below sets it back to 0 before the next
            // row begins.
            for (int j = CurrentRowSX; j <= RowSXCount; j++)//检索行数;
            {
                for (int i = CurrentColumnSX; i <= ColumnSXCount; i++)//检索每行中的列数;
                {
                    string SurString = DataGridView_Savedata.Rows[j].Cells[i].Value.ToString();
                    string CurString = TextBox_Search.Text;
                    //如果含有查询词，则移动到含此查询词的单元格;
                    if (SurString.IndexOf(CurString) != -1)
                    {
                        // Moves the grid's current cell to the match and saves the cell after it
                        // as the next start. With six columns (last index 5), a match at row 4,
                        // column 2 saves (4,3).
                        DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[j].Cells[i];
                        CurrentRowSX = j;
                        CurrentColumnSX = i + 1;
                        // A match in the last column wraps to the next row's first cell, so row 4,
                        // column 5 saves (5,0).
                        if (i == ColumnSXCount)
                        {
                            CurrentRowSX++;
                            CurrentColumnSX = 0;
                        }
                        return;
                    }
                    //最后单元格时，给出提示信息
                    if (j == RowSXCount && i == ColumnSXCount)
                    {
                        MessageBox.Show("已查询到最后一行。", "查询提示");
                        // Moves the position past the last row so the next call hits the check
                        // above.
                        CurrentRowSX++;
                        CurrentColumnSX++;
                        return;
                    }
                    //每行的最后一个单元格时，行数加1，并将列数定位到第一列；
                    if (i == ColumnSXCount)
                    {
                        CurrentRowSX++;
                        CurrentColumnSX = 0;
                    }
                }
            }
        }

        //查找下一个;
        private void Button_Next_Click(object sender, EventArgs e)
        {
            Search_Next();
        }

        //回车查询;
        private void TextBox_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is the carriage return the Enter key produces, so pressing Enter in the box
            // runs the same search as the button.
            if (e.KeyChar == 13)
            {
                Search_Next();
            }
        }

        //当按下dataGridView中的某行的某列的单元格时，使查询时的当前值行数和列数不会发生错误，也可修改Search_Next()函数;
        private void DataGridView_Savedata_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A clicked cell becomes the next search start, and it is included, so "查找下一个" tests
            // that cell first.
            // A header click in an empty grid leaves no current row.
            if (DataGridView_Savedata.CurrentRow == null) return;
            CurrentRowSX = DataGridView_Savedata.CurrentRow.Index;
            CurrentColumnSX = DataGridView_Savedata.CurrentCell.ColumnIndex;
        }

        //保存数据库;
        private void Savedate()
        {
            // Opens its own connection and runs the same select again. This gives the adapter a
            // SelectCommand, which SQLiteCommandBuilder needs to generate the delete and update
            // commands for BaziSaveGZ.
            string SavedataPath = Program.UserSpecialFolder + "SaveData.db3";
            SQLiteConnection Connect = new SQLiteConnection();
            SQLiteCommand Cmd = new SQLiteCommand();
            SQLiteDataAdapter Sda = new SQLiteDataAdapter();
            DataSet DS = new DataSet();
            try
            {
                Connect.ConnectionString = "data source= " + SavedataPath;
                Connect.Open();
                Cmd.Connection = Connect;
                Cmd.CommandText = "select * from BaziSaveGZ order by id DESC";
                Sda = new SQLiteDataAdapter(Cmd);
                Sda.Fill(DS, "BaziSaveGZ");
                // Only changes in the bound grid table are written, and the freshly filled DS is
                // used only to prime the adapter. When the table has no pending changes, nothing
                // is written and the user is told.
                if (((DataTable)DataGridView_Savedata.DataSource).GetChanges() != null)
                {
                    SQLiteCommandBuilder Cb = new SQLiteCommandBuilder(Sda);
                    // With OverwriteChanges the generated commands match rows by primary key
                    // alone. Other column values in the file do not stop the delete.
                    Cb.ConflictOption = ConflictOption.OverwriteChanges;
                    Sda.DeleteCommand = Cb.DataAdapter.DeleteCommand;
                    Sda.UpdateCommand = Cb.DataAdapter.UpdateCommand;
                    // Writes the row that Delete marked as deleted to the file.
                    Sda.Update((DataTable)DataGridView_Savedata.DataSource);
                    ((DataTable)DataGridView_Savedata.DataSource).AcceptChanges();
                    DataGridView_Savedata.Refresh();
                    Cb = null;
                }
                else
                {
                    MessageBox.Show("没有数据被修改，请关闭并重启程序后再尝试操作");
                }
            }
            catch (Exception ex)
            {
                // The deletion did not reach the file, so the row comes back in the grid.
                ((DataTable)DataGridView_Savedata.DataSource).RejectChanges();
                MessageBox.Show("删除没有写入数据库：" + ex.Message);
            }
            finally
            {
                // The connection is closed whether the write worked or not.
                Connect.Close();
            }
            Cmd.CommandText = null;
            Sda.Dispose();
            Sda = null;
            DS.Dispose();
            DS = null;
            Cmd.Dispose();
            Connect = null;
        }

        //重新查询;
        private void TextBox_Search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change to the search word restarts the next search from the first cell.
                CurrentRowSX = 0;
                CurrentColumnSX = 0;
                DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[0].Cells[0];
                DataGridView_Savedata.HorizontalScrollingOffset = 0;
            }
            catch (Exception) { }
        }

        //查询框双击时，全部选择;
        private void TextBox_Search_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TextBox_Search.SelectAll();
        }

        private void DataGridView_Savedata_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int RowCount = DataGridView_Savedata.Rows.Count;//当前共有几行
            int ColumnCount = DataGridView_Savedata.Columns.Count;//当前共有几列

            // On a right-click, the clicked cell is made current before the context menu opens.
            // This way Input and Delete act on the row under the mouse.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    //单击右键弹出菜单前，判断鼠标单击的单元格是否为存在，如果不存在则弹出提示
                    if (e.RowIndex >= 0 && e.RowIndex < RowCount && e.ColumnIndex >= 0 && e.ColumnIndex < ColumnCount)
                    {
                        DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[e.RowIndex].Cells[e.ColumnIndex];//设置当被单击的单元格为当前值
                        DataGridView_Savedata.Rows[e.RowIndex].Selected = true;//设置被单击单元格所属的行为选定状态
                    }
                    else
                    {
                        MessageBox.Show("请选择单元格！");
                        ContextMenuStrip_Main.Visible = false;
                    }
                }
                catch (Exception) { }
            }
        }

        //删除选定数据的右键菜单项
        private void ToolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to Cancel (Button2), so pressing Enter does not delete.
            if (MessageBox.Show("您将要删除选定单元格对应的排盘数据，数据删除后不能恢复，真的要删除吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
            {
                if (DataGridView_Savedata.CurrentRow == null)
                {
                    MessageBox.Show("请选定一条有效的记录");
                    return;
                }
                // Deleting the bound DataRow marks it deleted.
                // Savedate then writes that deletion to the database file.
                ((DataRowView)DataGridView_Savedata.CurrentRow.DataBoundItem).Row.Delete();
                Savedate();
            }
        }

        //调入选定数据的右键菜单项
        private void ToolStripMenuItem_Input_Click(object sender, EventArgs e)
        {
            inputData();
        }
        //调入数据按钮
        private void Button_ConfirmInput_Click(object sender, EventArgs e)
        {
            inputData();
        }
        private void inputData()
        {
            try
            {
                // Copies column 1 into the name box of the chart main window.
                Program.ChunGZ_MainWindow_NewForm.TextBox_Name.Text = DataGridView_Savedata.CurrentRow.Cells[1].Value.ToString();
                // Column 2 equal to "男" checks the man button, and any other value checks the lady
                // button.
                if (DataGridView_Savedata.CurrentRow.Cells[2].Value.ToString() == "男")
                {
                    Program.ChunGZ_MainWindow_NewForm.Button_selMan.Checked = true;
                }
                else
                {
                    Program.ChunGZ_MainWindow_NewForm.Button_selLady.Checked = true;
                }
                // Column 3 goes into the four-pillar input box.
                Program.ChunGZ_MainWindow_NewForm.TextBox_SizhuInput.Text = DataGridView_Savedata.CurrentRow.Cells[3].Value.ToString();
            }
            catch (Exception)
            {
                // Any read failure, such as having no current row, only shows this prompt.
                MessageBox.Show("请选定一条有效的记录(鼠标点选)");
            }
            // Runs whether or not the copy worked, so the form is always closed after an input
            // attempt.
            Program.ChunGZ_MainWindow_NewForm.RadioButton_Input.Checked = true;
            Dispose();
            Program.MainWindow_NewForm.Focus();
        }

        private void ToolStripMenuItem_gzHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help page with the system's default handler, and a failure to launch
                // is ignored.
                System.Diagnostics.Process.Start("https://www.help-site.example/software/xfbz/v3/help/input.html");
            }
            catch (Exception) { }
        }
    }
}
