/*
 * Lets the user edit a custom table for the twelve months, where each month has up to four ordered
 * segments and each segment is a name string with a whole-number day count. When the form becomes
 * visible it reloads the table through Module_RenyuanSilingFenye and shows it in a fixed 12-row
 * grid. Save checks every month, then replaces all rows of FenyeMode_DIY in one transaction and
 * reloads the grid. A user close only hides the form, so the instance and its Button_Save stay
 * available.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using telneria.Mould_Public_Function;

namespace telneria.RenyuanSiling
{
    internal partial class Renyuansiling_Diy_Form : Form
    {
        // 第 M 行为第 M+1 月，自建子之月起，与 Module_RenyuanSilingFenye 的月序一致
        private static readonly string[] MonthName = { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };

        public Renyuansiling_Diy_Form()
        {
            InitializeComponent();

            // Base size 802x485 is multiplied by the scale rate; at a rate of 1.25 this gives
            // 1002x606, because Convert.ToInt32 rounds 1002.5 to the even value.
            ClientSize = new Size(Convert.ToInt32(802 * Program.WinScaleRate), Convert.ToInt32(485 * Program.WinScaleRate));
            ScaleControls.setTag(this);
            Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);

            // Rows are created only here, so the grid always has exactly 12 rows, which the
            // loading and saving loops index by month.
            for (int M = 0; M < 12; M++)
            {
                DataGridView_Fenye.Rows.Add(MonthName[M] + "月");
            }
        }

        private void Renyuansiling_Diy_Form_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Reloading on every show discards any unsaved edits left from the previous time
                // the form was open.
                Read_Fenye_IntoGrid();
            }
        }

        private void Renyuansiling_Diy_Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user hides the form; an exit or shutdown goes through.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // 只隐藏不关闭，人元司令分野窗口随时会访问 Button_Save
            e.Cancel = true;
            Hide();
            Program.MainWindow_NewForm.Focus();
        }

        private void Renyuansiling_Diy_Form_MouseMove(object sender, EventArgs e)
        {
            Program.MainWindow_NewForm.Label_Status.Text = "自定义人元司令分野窗口，修改后点击“保存”。";
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DataGridView_Fenye_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Button_Save.Enabled = true;
        }

        /// <summary>
        /// 从用户数据库重新读入自定义分野表到内存，并显示在表格中
        /// </summary>
        private void Read_Fenye_IntoGrid()
        {
            Module_RenyuanSilingFenye.InputDIYDataAndDataBaseIntoMemory();
            Module_RenyuanSilingFenye.readDiyRenyuansilingfenye();
            for (int M = 1; M <= 12; M++)
            {
                for (int p = 1; p <= 4; p++)
                {
                    // Module arrays are indexed from 1 by month and by segment. Segment p uses
                    // column 2p-1 for the name and 2p for the days, so segment 3 uses columns 5
                    // and 6. Slots past the month's segment count are blanked.
                    bool used = p <= Module_RenyuanSilingFenye.RenyuanFenye_FenyeShu[M];
                    DataGridView_Fenye.Rows[M - 1].Cells[2 * p - 1].Value = used ? Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeWX[M, p] : "";
                    DataGridView_Fenye.Rows[M - 1].Cells[2 * p].Value = used ? Module_RenyuanSilingFenye.RenyuanFenye_YuefenFenyeTS[M, p].ToString() : "";
                }
            }
            // Writing the cells above raises CellValueChanged, which enables Save, so it must be
            // disabled after filling the grid.
            Button_Save.Enabled = false;
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its text is read below.
            DataGridView_Fenye.EndEdit();
            // 列序同 FenyeMode_DIY：Month,Fenyeshu,FenyeWX1,FenyeTS1 … FenyeWX4,FenyeTS4
            string[,] values = new string[12, 10];
            for (int M = 0; M < 12; M++)
            {
                int count = 0;
                bool wrong = false;
                for (int p = 1; p <= 4; p++)
                {
                    string wx = Convert.ToString(DataGridView_Fenye.Rows[M].Cells[2 * p - 1].Value).Trim();
                    string ts = Convert.ToString(DataGridView_Fenye.Rows[M].Cells[2 * p].Value).Trim();
                    int days;
                    // 各段须从第一段起连续填写，每段都要有名称和天数
                    if (wx != "" && count == p - 1 && int.TryParse(ts, out days))
                    {
                        count = p;
                    }
                    else if (wx != "" || ts != "")
                    {
                        wrong = true;
                    }
                    // Segment p goes to columns 2p and 2p+1 of the row (FenyeWXp, FenyeTSp), so
                    // empty slots are stored as "".
                    values[M, 2 * p] = wx;
                    values[M, 2 * p + 1] = ts;
                }
                if (wrong || count == 0)
                {
                    MessageBox.Show(MonthName[M] + "月的分野填写有误：须从第一段起依次填写，每段都要有天干五行和用事天数。", "设置修改提示！");
                    // Returns at the first bad month, before any database work, so the stored
                    // table stays unchanged.
                    return;
                }
                values[M, 0] = MonthName[M];
                values[M, 1] = count.ToString();
            }

            try
            {
                using (SQLiteConnection conn = new SQLiteConnection("data source= " + Program.UserSpecialFolder + "SaveData.db3"))
                {
                    conn.Open();
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    {
                        // If any statement throws, the transaction is disposed without Commit and
                        // rolls back, so the old rows remain.
                        SQLiteCommand cmd = new SQLiteCommand("DELETE FROM FenyeMode_DIY", conn, trans);
                        cmd.ExecuteNonQuery();
                        // 按月序插入，读取时第 M-1 行即第 M 月
                        cmd.CommandText = "INSERT INTO FenyeMode_DIY(Month,Fenyeshu,FenyeWX1,FenyeTS1,FenyeWX2,FenyeTS2,FenyeWX3,FenyeTS3,FenyeWX4,FenyeTS4)VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                        for (int M = 0; M < 12; M++)
                        {
                            // The same command is reused for every row, so the previous row's
                            // parameters must be cleared first.
                            cmd.Parameters.Clear();
                            for (int col = 0; col < 10; col++)
                            {
                                cmd.Parameters.AddWithValue("@p" + col, values[M, col]);
                            }
                            cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("写入人元司令分野数据失败。", "设置修改提示！");
                return;
            }

            // Reloads from the database so the grid shows what was stored and Save is disabled
            // again.
            Read_Fenye_IntoGrid();
            Program.MainWindow_NewForm.Label_Status.Text = "自定义人元司令分野已经保存，用户自定义模式下次排盘时生效。";
        }

        private void Button_Restore_Click(object sender, EventArgs e)
        {
            Module_RenyuanSilingFenye.ReCreatDataBase();
            Read_Fenye_IntoGrid();
        }
    }
}
