/*
 * Shows saved birthday records from a SQLite file in a read-only grid, and lets the user search
 * cell text, delete a row, or send the chosen row into the birthday chart window. Loading fills a
 * DataSet from the bazisavedata table, newest id first, binds that table to the grid and relabels
 * columns 1 to 12. Search position lives in CurrentRowSX and CurrentColumnSX, a cursor that
 * Search_Next advances and that cell clicks, the start-over button and text edits move or reset.
 * Deleting marks the bound row, and Savedate then writes that change back through a command
 * builder. Sending a row reads cells 1 to 9 by position, so the table's column order must match
 * those indexes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria.Setting;

namespace telneria.App_PersonalInfo
{
    internal class Birthday_InputFromDatabase_Form : Form
    {
        /// <summary>
        /// Full path of the SQLite file that refresh_DataGridView and Savedate open. It is set on
        /// load and switched by the second-database button.
        /// </summary>
        private string TargetDBFile;

        private string TargetFilePath;

        /// <summary>
        /// Row where the next search scan starts. It can reach lastRow + 1 after the end is hit,
        /// and Search_Next treats that value as finished.
        /// </summary>
        private int CurrentRowSX;

        /// <summary>
        /// Column where the next search scan starts in row CurrentRowSX. It is reset to 0 whenever
        /// the scan moves on to a new row.
        /// </summary>
        private int CurrentColumnSX;

        private IContainer components;

        internal Button Button_FromFirst;

        internal Button Button_Cacncel;

        internal Button Button_ConfirmInput;

        internal TextBox TextBox_Search;

        internal Button button_openOtherDatabase;

        internal Panel Panel_Search;

        internal Button Button_Next;

        internal DataGridView DataGridView_Savedata;

        internal ContextMenuStrip ContextMenuStrip_Main;

        internal ToolStripMenuItem ToolStripMenuItem_Input;

        internal ToolStripSeparator ToolStripSeparator2;

        internal ToolStripMenuItem ToolStripMenuItem_Delete;

        internal ToolStripSeparator ToolStripSeparator1;

        internal ToolStripMenuItem ToolStripMenuItem_Help;

        internal TableLayoutPanel TableLayoutPanel_Input;

        internal Panel Panel_Main;

        /// <summary>
        /// Scales the designer layout by Program.WinScaleRate. The 1114 by 657 client size and the
        /// 110-pixel bottom row are multiplied. For example, at 1.5 the size becomes 1671 by 986
        /// (Convert.ToInt32 rounds 985.5 to even) and the row becomes 165.
        /// </summary>
        internal Birthday_InputFromDatabase_Form()
        {
            InitializeComponent();
            Owner = Program.MainWindow_NewForm;
            Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);
            ClientSize = new Size(Convert.ToInt32(1114 * Program.WinScaleRate), Convert.ToInt32(657 * Program.WinScaleRate));
            TableLayoutPanel_Input.RowStyles[1].Height = 110 * (float)Program.WinScaleRate;
            ScaleControls.setTag(Panel_Main);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, Panel_Main, 16);
            DataGridView_Savedata.Font = new Font(new FontFamily("宋体"), Convert.ToInt32(15.0 * Program.WinScaleRate), FontStyle.Regular, GraphicsUnit.Pixel);
            // Centering runs after scaling, so it uses the final sizes of both panels.
            Panel_Search.Left = (Panel_Main.Width - Panel_Search.Width) / 2;
            Panel_Search.Top = (Panel_Main.Height - Panel_Search.Height) / 2;
        }

        /// <summary>
        /// Closing does the same as the close button: it disposes the form, returns focus to the
        /// main window and runs the shared collect helper.
        /// </summary>
        private void Birthday_InputFromDatabase_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
            Program.MainWindow_NewForm.Focus();
            Module_Gongyong.App_GCcollect();
        }

        private void Birthday_InputFromDatabase_Form_MouseMove(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "已保存生日数据调入窗口。";
        }

        /// <summary>
        /// The file path is a plain concatenation, so Program.UserSpecialFolder has to end with a
        /// path separator.
        /// </summary>
        private void Birthday_InputFromDatabase_Form_load(object sender, EventArgs e)
        {
            TargetFilePath = Program.UserSpecialFolder;
            TargetDBFile = TargetFilePath + "SaveData.db3";
            refresh_DataGridView();
        }

        /// <summary>
        /// Rebuilds the grid from TargetDBFile every time it is called, so switching files or
        /// reloading replaces the whole data source. Column 0 keeps its database name; columns 1 to
        /// 12 get display headers.
        /// </summary>
        private void refresh_DataGridView()
        {
            SQLiteConnection sqLiteConnection = new SQLiteConnection();
            try
            {
                // DoubleBuffered is not public on DataGridView, so it is set through reflection to
                // cut flicker while the grid repaints.
                DataGridView_Savedata.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(DataGridView_Savedata, value: true, null);
                DataGridView_Savedata.ReadOnly = true;
                DataGridView_Savedata.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                SQLiteCommand sqLiteCommand = new SQLiteCommand();
                SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter();
                DataSet dataSet = new DataSet();
                sqLiteConnection.ConnectionString = "data source= " + TargetDBFile;
                sqLiteConnection.Open();
                sqLiteCommand.Connection = sqLiteConnection;
                sqLiteCommand.CommandText = "select * from bazisavedata order by id DESC";
                // This replaces the adapter created earlier, so the command's connection and text
                // must already be set.
                sQLiteDataAdapter = new SQLiteDataAdapter(sqLiteCommand);
                sQLiteDataAdapter.Fill(dataSet, "bazisavedata");
                // The grid binds to the table itself, so row deletions are tracked in that
                // DataTable and later picked up by Savedate.
                DataGridView_Savedata.DataSource = dataSet.Tables[0];
                DataGridView_Savedata.RowsDefaultCellStyle.Font = DataGridView_Savedata.Font;
                DataGridView_Savedata.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                DataGridView_Savedata.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // These header indexes need at least 13 columns. With fewer, an exception is
                // thrown and the catch below shows the message.
                DataGridView_Savedata.Columns[1].HeaderText = "姓名";
                DataGridView_Savedata.Columns[2].HeaderText = "性别";
                DataGridView_Savedata.Columns[3].HeaderText = "省";
                DataGridView_Savedata.Columns[4].HeaderText = "市";
                DataGridView_Savedata.Columns[5].HeaderText = "区（县）";
                DataGridView_Savedata.Columns[6].HeaderText = "差值";
                DataGridView_Savedata.Columns[7].HeaderText = "公历生日";
                DataGridView_Savedata.Columns[8].HeaderText = "真太阳时？";
                DataGridView_Savedata.Columns[9].HeaderText = "经度？";
                DataGridView_Savedata.Columns[10].HeaderText = "八字";
                DataGridView_Savedata.Columns[11].HeaderText = "排盘日期";
                DataGridView_Savedata.Columns[12].HeaderText = "备注";
                sqLiteConnection.Close();
                sqLiteCommand.CommandText = null;
                sQLiteDataAdapter.Dispose();
                sQLiteDataAdapter = null;
                dataSet.Dispose();
                dataSet = null;
                sqLiteCommand.Dispose();
                sqLiteConnection = null;
                Refresh();
                Module_Gongyong.App_GCcollect();
            }
            catch (Exception)
            {
                // Any failure lands here: a missing file, a missing table, or fewer than 13
                // columns. The file is closed again.
                sqLiteConnection?.Close();
                MessageBox.Show("排盘信息未正确调入，请备份" + Program.UserSpecialFolder + "SaveData.db3到其他文件夹后，将该文件删除，然后再运行程序即可。");
            }
        }

        private void Button_Cacncel_Click(object sender, EventArgs e)
        {
            Dispose();
            Program.MainWindow_NewForm.Focus();
            Module_Gongyong.App_GCcollect();
        }

        /// <summary>
        /// Resets the search cursor to the first cell. On an empty grid, Rows[0] throws and the
        /// error is swallowed, but both cursor fields are already zero.
        /// </summary>
        private void Button_FromFirst_Click(object sender, EventArgs e)
        {
            try
            {
                CurrentRowSX = 0;
                CurrentColumnSX = 0;
                DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[0].Cells[0];
                DataGridView_Savedata.HorizontalScrollingOffset = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Finds the next cell, from the cursor onward in row-major order, whose text contains the
        /// search text (a case-sensitive IndexOf). It then selects that cell, scrolls to it and
        /// moves the cursor just past it.
        /// </summary>
        private void Search_Next()
        {
            if (string.IsNullOrEmpty(TextBox_Search.Text))
            {
                MessageBox.Show("请输入查询文字");
                return;
            }
            // The first pass scans the whole grid only to learn whether any cell matches at all. A
            // term with no match anywhere is therefore reported as not found, whatever the cursor
            // is.
            int lastRow = DataGridView_Savedata.Rows.Count - 1;
            int lastColumn = DataGridView_Savedata.Columns.Count - 1;
            bool found = false;
            for (int i = 0; i <= lastRow; i++)
            {
                for (int j = 0; j <= lastColumn; j++)
                {
                    string cellText = DataGridView_Savedata.Rows[i].Cells[j].Value.ToString();
                    string searchText = TextBox_Search.Text;
                    if (cellText.IndexOf(searchText) != -1)
                    {
                        found = true;
                        break;
                    }
                    // Reached only after the last cell of the last row has also failed, meaning no
                    // cell matched.
                    if (i == lastRow && j == lastColumn)
                    {
                        MessageBox.Show("未查询到相关内容。", "查询提示");
                        return;
                    }
                }
                if (found)
                {
                    break;
                }
            }
            // A previous call ran past the final cell. Only Button_FromFirst, a cell click or a
            // text change moves the cursor back.
            if (CurrentRowSX > lastRow)
            {
                MessageBox.Show("已查询到最后一行。", "查询提示");
                return;
            }
            // The second pass starts at the cursor. Because the first pass proved a match exists,
            // the search ends either at a match or at the end of the grid.
            for (int k = CurrentRowSX; k <= lastRow; k++)
            {
                for (int l = CurrentColumnSX; l <= lastColumn; l++)
                {
                    string cellText = DataGridView_Savedata.Rows[k].Cells[l].Value.ToString();
                    string searchText = TextBox_Search.Text;
                    if (cellText.IndexOf(searchText) != -1)
                    {
                        DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[k].Cells[l];
                        int columnsWidth = 0;
                        for (int m = 0; m <= l; m++)
                        {
                            columnsWidth += DataGridView_Savedata.Columns[m].Width;
                        }
                        // Matches before column 9 keep the view at the left edge. From column 9
                        // on, the view scrolls by the summed widths of columns 0 through l. For
                        // example, with a match in column 10 and every column 80 pixels wide, the
                        // offset is 11 × 80 = 880.
                        DataGridView_Savedata.HorizontalScrollingOffset = ((l < 9) ? 0 : columnsWidth);
                        CurrentRowSX = k;
                        // The cursor moves one cell past the match so the next call does not find
                        // the same cell again. A match in the last column wraps to column 0 of the
                        // next row.
                        CurrentColumnSX = l + 1;
                        if (l == lastColumn)
                        {
                            CurrentRowSX++;
                            CurrentColumnSX = 0;
                        }
                        return;
                    }
                    // Both parts are bumped, so CurrentRowSX becomes lastRow + 1 and the next call
                    // stops at the check above.
                    if (k == lastRow && l == lastColumn)
                    {
                        MessageBox.Show("已查询到最后一行。", "查询提示");
                        CurrentRowSX++;
                        CurrentColumnSX++;
                        return;
                    }
                    // At the end of a row the start column resets to 0. The inner loop re-reads
                    // CurrentColumnSX for each k, so the next row is scanned from its first cell.
                    if (l == lastColumn)
                    {
                        CurrentRowSX++;
                        CurrentColumnSX = 0;
                    }
                }
            }
        }

        private void Button_Next_Click(object sender, EventArgs e)
        {
            Search_Next();
        }

        /// <summary>
        /// Enter arrives as a carriage return, so pressing it in the box runs the same search as
        /// the button.
        /// </summary>
        private void TextBox_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Search_Next();
            }
        }

        /// <summary>
        /// Moves the cursor onto the clicked cell, so the next search starts there and can match
        /// that cell itself.
        /// </summary>
        private void DataGridView_Savedata_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click in an empty grid leaves no current row.
            if (DataGridView_Savedata.CurrentRow == null) return;
            CurrentRowSX = DataGridView_Savedata.CurrentRow.Index;
            CurrentColumnSX = DataGridView_Savedata.CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// Writes the bound DataTable's pending changes back to bazisavedata. The adapter is filled
        /// first so the command builder has the select schema it needs to derive delete and update
        /// commands. Update applies the rows marked Deleted, and AcceptChanges then removes them
        /// from the table.
        /// </summary>
        private void Savedate()
        {
            SQLiteConnection sqLiteConnection = new SQLiteConnection();
            SQLiteCommand sqLiteCommand = new SQLiteCommand();
            SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter();
            DataSet dataSet = new DataSet();
            try
            {
                sqLiteConnection.ConnectionString = "data source= " + TargetDBFile;
                sqLiteConnection.Open();
                sqLiteCommand.Connection = sqLiteConnection;
                sqLiteCommand.CommandText = "select * from bazisavedata order by id DESC";
                sQLiteDataAdapter = new SQLiteDataAdapter(sqLiteCommand);
                sQLiteDataAdapter.Fill(dataSet, "bazisavedata");
                // GetChanges returns null when no row has been added, changed or deleted since the
                // last AcceptChanges.
                if (((DataTable)DataGridView_Savedata.DataSource).GetChanges() != null)
                {
                    SQLiteCommandBuilder sQLiteCommandBuilder = new SQLiteCommandBuilder(sQLiteDataAdapter);
                    sQLiteCommandBuilder.ConflictOption = ConflictOption.OverwriteChanges;
                    sQLiteDataAdapter.DeleteCommand = sQLiteCommandBuilder.DataAdapter.DeleteCommand;
                    sQLiteDataAdapter.UpdateCommand = sQLiteCommandBuilder.DataAdapter.UpdateCommand;
                    sQLiteDataAdapter.Update((DataTable)DataGridView_Savedata.DataSource);
                    ((DataTable)DataGridView_Savedata.DataSource).AcceptChanges();
                    DataGridView_Savedata.Refresh();
                    sQLiteCommandBuilder = null;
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
                // The connection is closed whether the update succeeded or failed.
                sqLiteConnection.Close();
            }
            sqLiteCommand.CommandText = null;
            sQLiteDataAdapter.Dispose();
            sQLiteDataAdapter = null;
            dataSet.Dispose();
            dataSet = null;
            sqLiteCommand.Dispose();
            sqLiteConnection = null;
        }

        /// <summary>
        /// Any edit to the search text sends the cursor back to the first cell, so a new term is
        /// searched from the top.
        /// </summary>
        private void TextBox_Search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                CurrentRowSX = 0;
                CurrentColumnSX = 0;
                DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[0].Cells[0];
                DataGridView_Savedata.HorizontalScrollingOffset = 0;
            }
            catch (Exception)
            {
            }
        }

        private void TextBox_Search_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TextBox_Search.SelectAll();
        }

        /// <summary>
        /// A right click makes the clicked cell current, so the context menu's input and delete
        /// items act on that row. Clicks on headers give index -1; those show a prompt and hide the
        /// menu.
        /// </summary>
        private void DataGridView_Savedata_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowCount = DataGridView_Savedata.Rows.Count;
            int columnCount = DataGridView_Savedata.Columns.Count;
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            try
            {
                if (e.RowIndex >= 0 && e.RowIndex < rowCount && e.ColumnIndex >= 0 && e.ColumnIndex < columnCount)
                {
                    DataGridView_Savedata.CurrentCell = DataGridView_Savedata.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    DataGridView_Savedata.Rows[e.RowIndex].Selected = true;
                }
                else
                {
                    MessageBox.Show("请选择单元格！");
                    ContextMenuStrip_Main.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The confirmation defaults to Cancel (Button2). With no current row, the cast or member
        /// access throws, and the catch shows the prompt.
        /// </summary>
        private void ToolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("您将要删除选定单元格对应的排盘数据，数据删除后不能恢复，真的要删除吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // Deleting the bound DataRow marks it Deleted. That makes GetChanges non-null for Savedate.
                    ((DataRowView)DataGridView_Savedata.CurrentRow.DataBoundItem).Row.Delete();
                    Savedate();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("请选定一条有效的记录");
            }
        }

        private void ToolStripMenuItem_Input_Click(object sender, EventArgs e)
        {
            inputData();
        }

        private void Button_ConfirmInput_Click(object sender, EventArgs e)
        {
            inputData();
        }

        /// <summary>
        /// Reads the current row by position: cell 1 is the name, 2 the sex, 3 to 6 the four
        /// location strings, 7 the date, and 8 and 9 two flags. It passes these to the birthday
        /// window, then closes this form.
        /// </summary>
        private void inputData()
        {
            try
            {
                string qxName = DataGridView_Savedata.CurrentRow.Cells[1].Value.ToString();
                string qxSex = DataGridView_Savedata.CurrentRow.Cells[2].Value.ToString();
                string[] qxCS = new string[4]
                {
                    DataGridView_Savedata.CurrentRow.Cells[3].Value.ToString(),
                    DataGridView_Savedata.CurrentRow.Cells[4].Value.ToString(),
                    DataGridView_Savedata.CurrentRow.Cells[5].Value.ToString(),
                    DataGridView_Savedata.CurrentRow.Cells[6].Value.ToString()
                };
                DateTime qxTime = Convert.ToDateTime(DataGridView_Savedata.CurrentRow.Cells[7].Value);
                bool qxIsTrueSolarTime = Convert.ToBoolean(DataGridView_Savedata.CurrentRow.Cells[8].Value);
                bool qxIsUseLongitude = Convert.ToBoolean(DataGridView_Savedata.CurrentRow.Cells[9].Value);
                // Setting_ZeriYesNo is switched off only for the duration of the
                // Refresh_BirthdayWin_Auto call and restored right after. If it was on, the
                // confirm step is then run explicitly.
                bool setting_ZeriYesNo = Module_Setting.Setting_ZeriYesNo;
                Module_Setting.Setting_ZeriYesNo = false;
                Program.Birthday_MainWindow_NewForm.Refresh_BirthdayWin_Auto(qxName, qxSex, qxTime, 0, 0, 0, 0, 0, qxCS, qxIsTrueSolarTime, qxIsUseLongitude, true, false);
                Module_Setting.Setting_ZeriYesNo = setting_ZeriYesNo;
                if (Module_Setting.Setting_ZeriYesNo)
                {
                    Program.Birthday_MainWindow_NewForm.Paipan_ConfirmKeyDwon();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("请选定一条有效的记录(鼠标点选)");
            }
            // The form is disposed even when reading the row failed, so a failed send also closes
            // the window.
            Dispose();
            Program.MainWindow_NewForm.Focus();
        }

        /// <summary>
        /// Opens the help page with the system's default handler and ignores any failure to start
        /// it. The menu item also answers to F1.
        /// </summary>
        private void ToolStripMenuItem_Help_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://help.example/software/v3/help/input.html");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The button text decides which file is loaded, and is then set to the other choice, so
        /// successive clicks alternate between the user-folder file and the second file.
        /// </summary>
        private void Button_openOtherDatabase_Click(object sender, EventArgs e)
        {
            if (button_openOtherDatabase.Text == "打开最新数据库")
            {
                TargetFilePath = Program.UserSpecialFolder;
                TargetDBFile = TargetFilePath + "SaveData.db3";
                refresh_DataGridView();
                button_openOtherDatabase.Text = "打开第二数据库";
            }
            else
            {
                TargetFilePath = "D:\\2工作\\自媒体\\1 八字命理\\1 软件\\1 belreza\\EXE\\VBnet版备份\\DataBase_Backup\\before20190824\\";
                TargetDBFile = TargetFilePath + "SaveData_20190824之前.db3";
                refresh_DataGridView();
                button_openOtherDatabase.Text = "打开最新数据库";
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls do. Only when the USERNAME
        /// environment variable equals a fixed name does Ctrl+Shift+Alt+S show the second-database
        /// button and Ctrl+Shift+Alt+H hide it.
        /// </summary>
        private void Birthday_InputFromDatabase_Form_KeyDown(object Sender, KeyEventArgs e)
        {
            if (Environment.GetEnvironmentVariable("USERNAME") == "devuser")
            {
                if (e.Shift && e.Control && e.Alt && e.KeyCode == Keys.S)
                {
                    button_openOtherDatabase.Show();
                }
                if (e.Shift && e.Control && e.Alt && e.KeyCode == Keys.H)
                {
                    button_openOtherDatabase.Hide();
                }
            }
        }

        /// <summary>
        /// The components container owns the context menu, so disposing it releases that menu along
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls at unscaled designer sizes; the constructor scales them afterwards.
        /// The grid fills the first table row at 100%, and the fixed 110-pixel second row holds
        /// Panel_Main with the search panel and the initially hidden second-database button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(telneria.App_PersonalInfo.Birthday_InputFromDatabase_Form));
            Button_FromFirst = new System.Windows.Forms.Button();
            Button_Cacncel = new System.Windows.Forms.Button();
            Button_ConfirmInput = new System.Windows.Forms.Button();
            TextBox_Search = new System.Windows.Forms.TextBox();
            button_openOtherDatabase = new System.Windows.Forms.Button();
            Panel_Search = new System.Windows.Forms.Panel();
            Button_Next = new System.Windows.Forms.Button();
            DataGridView_Savedata = new System.Windows.Forms.DataGridView();
            ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItem_Input = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            TableLayoutPanel_Input = new System.Windows.Forms.TableLayoutPanel();
            Panel_Main = new System.Windows.Forms.Panel();
            Panel_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataGridView_Savedata).BeginInit();
            ContextMenuStrip_Main.SuspendLayout();
            TableLayoutPanel_Input.SuspendLayout();
            Panel_Main.SuspendLayout();
            this.SuspendLayout();
            Button_FromFirst.BackColor = System.Drawing.Color.Gainsboro;
            Button_FromFirst.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            Button_FromFirst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button_FromFirst.Font = new System.Drawing.Font("宋体", 16f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, (byte)134);
            Button_FromFirst.ForeColor = System.Drawing.Color.Black;
            Button_FromFirst.Location = new System.Drawing.Point(29, 43);
            Button_FromFirst.Margin = new System.Windows.Forms.Padding(0);
            Button_FromFirst.Name = "Button_FromFirst";
            Button_FromFirst.Size = new System.Drawing.Size(160, 35);
            Button_FromFirst.TabIndex = 6;
            Button_FromFirst.Text = "从头开始查询";
            Button_FromFirst.UseVisualStyleBackColor = false;
            Button_FromFirst.Click += new System.EventHandler(Button_FromFirst_Click);
            Button_Cacncel.BackColor = System.Drawing.Color.Gainsboro;
            Button_Cacncel.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            Button_Cacncel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button_Cacncel.Font = new System.Drawing.Font("宋体", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)134);
            Button_Cacncel.ForeColor = System.Drawing.Color.Black;
            Button_Cacncel.Location = new System.Drawing.Point(590, 43);
            Button_Cacncel.Margin = new System.Windows.Forms.Padding(0);
            Button_Cacncel.Name = "Button_Cacncel";
            Button_Cacncel.Size = new System.Drawing.Size(119, 35);
            Button_Cacncel.TabIndex = 2;
            Button_Cacncel.Text = "关闭窗口";
            Button_Cacncel.UseVisualStyleBackColor = false;
            Button_Cacncel.Click += new System.EventHandler(Button_Cacncel_Click);
            Button_ConfirmInput.BackColor = System.Drawing.Color.Gainsboro;
            Button_ConfirmInput.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            Button_ConfirmInput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button_ConfirmInput.Font = new System.Drawing.Font("宋体", 16f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, (byte)134);
            Button_ConfirmInput.ForeColor = System.Drawing.Color.Black;
            Button_ConfirmInput.Location = new System.Drawing.Point(334, 43);
            Button_ConfirmInput.Margin = new System.Windows.Forms.Padding(0);
            Button_ConfirmInput.Name = "Button_ConfirmInput";
            Button_ConfirmInput.Size = new System.Drawing.Size(242, 35);
            Button_ConfirmInput.TabIndex = 1;
            Button_ConfirmInput.Text = "输出选定数据到生日排盘";
            Button_ConfirmInput.UseVisualStyleBackColor = false;
            Button_ConfirmInput.Click += new System.EventHandler(Button_ConfirmInput_Click);
            TextBox_Search.BackColor = System.Drawing.Color.White;
            TextBox_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TextBox_Search.Font = new System.Drawing.Font("宋体", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            TextBox_Search.Location = new System.Drawing.Point(29, 8);
            TextBox_Search.Margin = new System.Windows.Forms.Padding(4);
            TextBox_Search.Name = "TextBox_Search";
            TextBox_Search.Size = new System.Drawing.Size(289, 26);
            TextBox_Search.TabIndex = 0;
            TextBox_Search.Text = "请输入查询词";
            TextBox_Search.TextChanged += new System.EventHandler(TextBox_Search_TextChanged);
            TextBox_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_Search_KeyPress);
            TextBox_Search.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TextBox_Search_MouseDoubleClick);
            button_openOtherDatabase.BackColor = System.Drawing.Color.Gainsboro;
            button_openOtherDatabase.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            button_openOtherDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button_openOtherDatabase.Font = new System.Drawing.Font("宋体", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)134);
            button_openOtherDatabase.ForeColor = System.Drawing.Color.Black;
            button_openOtherDatabase.Location = new System.Drawing.Point(914, 35);
            button_openOtherDatabase.Margin = new System.Windows.Forms.Padding(0);
            button_openOtherDatabase.Name = "button_openOtherDatabase";
            button_openOtherDatabase.Size = new System.Drawing.Size(163, 35);
            button_openOtherDatabase.TabIndex = 7;
            button_openOtherDatabase.Text = "打开第二数据库";
            button_openOtherDatabase.UseVisualStyleBackColor = false;
            button_openOtherDatabase.Visible = false;
            button_openOtherDatabase.Click += new System.EventHandler(Button_openOtherDatabase_Click);
            Panel_Search.Controls.Add(Button_FromFirst);
            Panel_Search.Controls.Add(Button_Cacncel);
            Panel_Search.Controls.Add(Button_ConfirmInput);
            Panel_Search.Controls.Add(Button_Next);
            Panel_Search.Controls.Add(TextBox_Search);
            Panel_Search.Location = new System.Drawing.Point(137, 11);
            Panel_Search.Margin = new System.Windows.Forms.Padding(4);
            Panel_Search.Name = "Panel_Search";
            Panel_Search.Size = new System.Drawing.Size(737, 89);
            Panel_Search.TabIndex = 6;
            Button_Next.BackColor = System.Drawing.Color.Gainsboro;
            Button_Next.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            Button_Next.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button_Next.Font = new System.Drawing.Font("宋体", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)134);
            Button_Next.ForeColor = System.Drawing.Color.Black;
            Button_Next.Location = new System.Drawing.Point(194, 43);
            Button_Next.Margin = new System.Windows.Forms.Padding(0);
            Button_Next.Name = "Button_Next";
            Button_Next.Size = new System.Drawing.Size(124, 35);
            Button_Next.TabIndex = 3;
            Button_Next.Text = "查找下一个";
            Button_Next.UseVisualStyleBackColor = false;
            Button_Next.Click += new System.EventHandler(Button_Next_Click);
            DataGridView_Savedata.AllowUserToAddRows = false;
            DataGridView_Savedata.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DataGridView_Savedata.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DataGridView_Savedata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DataGridView_Savedata.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView_Savedata.ContextMenuStrip = ContextMenuStrip_Main;
            DataGridView_Savedata.Dock = System.Windows.Forms.DockStyle.Fill;
            DataGridView_Savedata.EnableHeadersVisualStyles = false;
            DataGridView_Savedata.Location = new System.Drawing.Point(4, 4);
            DataGridView_Savedata.Margin = new System.Windows.Forms.Padding(4);
            DataGridView_Savedata.MultiSelect = false;
            DataGridView_Savedata.Name = "DataGridView_Savedata";
            DataGridView_Savedata.ReadOnly = true;
            DataGridView_Savedata.RowHeadersWidth = 51;
            DataGridView_Savedata.RowTemplate.Height = 23;
            DataGridView_Savedata.Size = new System.Drawing.Size(1106, 539);
            DataGridView_Savedata.TabIndex = 1;
            DataGridView_Savedata.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView_Savedata_CellClick);
            DataGridView_Savedata.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(DataGridView_Savedata_CellMouseDown);
            ContextMenuStrip_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItem_Input, ToolStripSeparator2, ToolStripMenuItem_Delete, ToolStripSeparator1, ToolStripMenuItem_Help });
            ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            ContextMenuStrip_Main.Size = new System.Drawing.Size(248, 110);
            ToolStripMenuItem_Input.AutoSize = false;
            ToolStripMenuItem_Input.Font = new System.Drawing.Font("宋体", 10.28571f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            ToolStripMenuItem_Input.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            ToolStripMenuItem_Input.Name = "ToolStripMenuItem_Input";
            ToolStripMenuItem_Input.Size = new System.Drawing.Size(228, 28);
            ToolStripMenuItem_Input.Text = "调入当前行排盘数据";
            ToolStripMenuItem_Input.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ToolStripMenuItem_Input.Click += new System.EventHandler(ToolStripMenuItem_Input_Click);
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new System.Drawing.Size(244, 6);
            ToolStripMenuItem_Delete.AutoSize = false;
            ToolStripMenuItem_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolStripMenuItem_Delete.Font = new System.Drawing.Font("宋体", 10.28571f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            ToolStripMenuItem_Delete.ForeColor = System.Drawing.Color.DarkRed;
            ToolStripMenuItem_Delete.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            ToolStripMenuItem_Delete.Name = "ToolStripMenuItem_Delete";
            ToolStripMenuItem_Delete.Size = new System.Drawing.Size(228, 28);
            ToolStripMenuItem_Delete.Text = "删除当前行排盘数据！";
            ToolStripMenuItem_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ToolStripMenuItem_Delete.Click += new System.EventHandler(ToolStripMenuItem_Delete_Click);
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new System.Drawing.Size(244, 6);
            ToolStripMenuItem_Help.AutoSize = false;
            ToolStripMenuItem_Help.Font = new System.Drawing.Font("宋体", 10.28571f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            ToolStripMenuItem_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            ToolStripMenuItem_Help.Size = new System.Drawing.Size(228, 28);
            ToolStripMenuItem_Help.Text = "帮助";
            ToolStripMenuItem_Help.Click += new System.EventHandler(ToolStripMenuItem_Help_Click);
            TableLayoutPanel_Input.ColumnCount = 1;
            TableLayoutPanel_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel_Input.Controls.Add(DataGridView_Savedata, 0, 0);
            TableLayoutPanel_Input.Controls.Add(Panel_Main, 0, 1);
            TableLayoutPanel_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel_Input.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanel_Input.Margin = new System.Windows.Forms.Padding(0);
            TableLayoutPanel_Input.Name = "TableLayoutPanel_Input";
            TableLayoutPanel_Input.RowCount = 2;
            TableLayoutPanel_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110f));
            TableLayoutPanel_Input.Size = new System.Drawing.Size(1114, 657);
            TableLayoutPanel_Input.TabIndex = 6;
            Panel_Main.Controls.Add(Panel_Search);
            Panel_Main.Controls.Add(button_openOtherDatabase);
            Panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel_Main.Location = new System.Drawing.Point(3, 550);
            Panel_Main.Name = "Panel_Main";
            Panel_Main.Size = new System.Drawing.Size(1108, 104);
            Panel_Main.TabIndex = 2;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1114, 657);
            this.Controls.Add(TableLayoutPanel_Input);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "Birthday_InputFromDatabase_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调入保存数据";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Birthday_InputFromDatabase_Form_FormClosing);
            this.Load += new System.EventHandler(Birthday_InputFromDatabase_Form_load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Birthday_InputFromDatabase_Form_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(Birthday_InputFromDatabase_Form_MouseMove);
            Panel_Search.ResumeLayout(false);
            Panel_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DataGridView_Savedata).EndInit();
            ContextMenuStrip_Main.ResumeLayout(false);
            TableLayoutPanel_Input.ResumeLayout(false);
            Panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
