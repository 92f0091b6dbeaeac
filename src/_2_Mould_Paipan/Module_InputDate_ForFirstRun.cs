/*
 * On startup, fills the birthday main window with either the most recent saved chart or the
 * current time and default settings, and then runs that window's confirm step to build the chart.
 * The saved-chart path reads SaveData.db3, takes the top row by descending id and maps its columns
 * by position. Both paths call Refresh_BirthdayWin_Auto and then Paipan_ConfirmKeyDwon inside a
 * try. If either fails, the user gets a message and the process ends.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using telneria.Mould_Public_Function;
using telneria.Setting;

namespace telneria._2_Mould_Paipan
{
    internal static class Module_InputDate_ForFirstRun
    {
        /// <summary>
        /// 启动时，自动排上次保存的盘
        /// </summary>
        internal static void InputSavedLastestDate()
        {
            string cntFileName = Program.UserSpecialFolder + "SaveData.db3";
            try
            {
                var conn = new SQLiteConnection();

                // All rows are loaded, but only the first one, the highest id, is used.
                const string sqlstr = "Select *  From BaziSavedata order by id desc";

                var command = new SQLiteCommand();
                var adapter = new SQLiteDataAdapter();
                var dataSet = new DataSet();
                conn.ConnectionString = "data source= " + cntFileName;
                conn.Open();
                command.Connection = conn;
                command.CommandText = sqlstr;

                adapter = new SQLiteDataAdapter(command);
                adapter.Fill(dataSet, "BaziSavedata");
                // Columns are read by position, so the table must keep this order: 1 name, 2 sex,
                // 3 to 6 the four division values, 7 birthday, 8 and 9 the two flags. An empty
                // table makes Rows[0] throw, which ends in the catch below.
                string name = dataSet.Tables[0].Rows[0][1].ToString();
                string sex = dataSet.Tables[0].Rows[0][2].ToString();
                string[] division = new string[4];
                {
                    // The division order is province, city, county, longitude. This is the same
                    // order InputCurrentTime builds.
                    division[0]= dataSet.Tables[0].Rows[0][3].ToString();
                    division[1]= dataSet.Tables[0].Rows[0][4].ToString();
                    division[2]= dataSet.Tables[0].Rows[0][5].ToString();
                    division[3]= dataSet.Tables[0].Rows[0][6].ToString();
                }
                var gongli = Convert.ToDateTime(dataSet.Tables[0].Rows[0][7]);
                // Convert.ToBoolean accepts "True"/"False" text or a number. Any other stored text
                // throws into the catch.
                var ifTrueSolarTime = Convert.ToBoolean(dataSet.Tables[0].Rows[0][8]);
                var ifInputLongitude = Convert.ToBoolean(dataSet.Tables[0].Rows[0][9]);
                int countrysColumnCount = telneria._1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Columns.Count;
                int countrysRowCount = telneria._1_SQliteDatabase.Module_SQliteDatabase.mdbDataSet_AppRun.Tables["Countrys"].Rows.Count;
                bool ifGongliInput = true;
                conn.Close();
                command.CommandText = null;
                adapter.Dispose();
                adapter = null;
                dataSet.Dispose();
                dataSet = null;
                command.Dispose();
                conn = null;

                // Both calls sit inside the try, so a failure while drawing the chart also leads
                // to the message and exit.
                Program.Birthday_MainWindow_NewForm.Refresh_BirthdayWin_Auto(name, sex, gongli, 0, 0, 0, 0, 0, division, ifTrueSolarTime, ifInputLongitude, ifGongliInput, false);
                Program.Birthday_MainWindow_NewForm.Paipan_ConfirmKeyDwon();
            }
            
            catch (Exception)
            {
                MessageBox.Show("最后一次保存的排盘信息未正确调入，请备份" + cntFileName + "到其他文件夹后，将该文件删除，然后再运行程序即可。如仍然不能使用，请联系微信(support_wx_0001)，谢谢！");
                // Ends the whole process with exit code 0, even though loading failed.
                Environment.Exit(0);
            }
           
        }


        /// <summary>
        /// 用当前时间和默认设置排盘
        /// </summary>
        internal static void InputCurrentTime()
        {
            const string name = "某人";
            string sex = Module_Setting.Setting_Sex;
            // The fourth slot holds the default longitude as text, matching the loader's
            // division[3].
            var division = new string[] {
                Module_Setting.Setting_Province,
                Module_Setting.Setting_City,
                Module_Setting.Setting_Country,
                Module_Setting.Setting_CountryLongitude.ToString()
            };
            DateTime gongli = DateTime.Now;
            bool ifTrueSolarTime = Module_Setting.Setting_TrueTime;
            // No typed longitude is used; only the default division values are.
            const bool ifInputLongitude = false;
            bool ifGongliInput = true;
            
            try
            {
                Program.Birthday_MainWindow_NewForm.Refresh_BirthdayWin_Auto(name, sex, gongli, 0, 0, 0, 0, 0, division, ifTrueSolarTime, ifInputLongitude, ifGongliInput, false);
                Program.Birthday_MainWindow_NewForm.Paipan_ConfirmKeyDwon();
            }
            
            catch (Exception)
            {
                MessageBox.Show("启动程序后第一次排盘失败，请重装程序，如仍然不能使用，请联系微信(support_wx_0001)，谢谢！");
                // The startup chart is required, so a failure here also ends the process.
                Environment.Exit(0);
            }
            
        }
    }
}
