/*
 * Loads nine tables from the application's SQLite database file under the startup folder into the
 * shared DataSet mdbDataSet_AppRun, which other code reads by table name. input_SQliteDatabase has
 * to run before anything reads that DataSet. If opening the file or any query fails, the user sees
 * a message box and the process ends with exit code 1.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace telneria._1_SQliteDatabase
{
    static class Module_SQliteDatabase
    {
        /// <summary>
        /// 打开数据库文件。
        /// </summary>
        internal static void input_SQliteDatabase()
        {
            //实例化数据库对象
            SQLiteConnection cnn1 = new SQLiteConnection();
            try
            {
                // The path is joined with backslashes onto Application.StartupPath, so the
                // database is expected in an Appdata folder beside the executable.
                string DbPath_AppData_sqlite = Application.StartupPath + "\\Appdata\\appData.db3";

                SQLiteCommand sqlcom = new SQLiteCommand();
                SQLiteDataAdapter sqlda = new SQLiteDataAdapter();
                cnn1.ConnectionString = "data source= " + DbPath_AppData_sqlite + ";Password=YOUR_DATABASE_PASSWORD";
                // A failure here, or in any query below, goes to the catch block, which ends the
                // process.
                cnn1.Open();

                sqlcom.Connection = cnn1;



                // Each Fill creates a DataTable under the name given, not the source table name.
                // Readers must ask for "Countrys" and "Citys" rather than the TrueSolarTime_
                // names. If this method ran a second time, Fill would add rows to the existing
                // tables instead of replacing them.
                sqlcom.CommandText = "Select * From TrueSolarTime_Countrys";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "Countrys");

                sqlcom.CommandText = "Select * From TrueSolarTime_Citys";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "Citys");

                sqlcom.CommandText = "Select * From TrueSolarTime_Diff";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "TrueSolarTime_Diff");

                sqlcom.CommandText = "Select * From Geju_Panduan";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "Geju_Panduan");



                // Only these four columns are loaded, so code reading Stars_ListDetail can use no
                // other columns.
                sqlcom.CommandText = "Select 神煞名,Name,解释,HelpUrl From Stars_ListDetail";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "Stars_ListDetail");

                sqlcom.CommandText = "Select * From JianDauan_ShizhuRizhuDuan";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "JianDauan_ShizhuRizhuDuan");

                sqlcom.CommandText = "Select * From JianDauan_RizhuDuan";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "JianDauan_RizhuDuan");

                sqlcom.CommandText = "Select * From JianDauan_YuezhiRiganDuan";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "JianDauan_YuezhiRiganDuan");

                sqlcom.CommandText = "Select * From JianDauan_RiganWuxingYuezhi";
                sqlda = new SQLiteDataAdapter(sqlcom);
                sqlda.Fill(mdbDataSet_AppRun, "JianDauan_RiganWuxingYuezhi");

                // The connection is closed before the adapter and command are disposed. The filled
                // tables stay usable because a DataSet holds its rows after the connection is
                // gone.
                cnn1.Close();
                sqlcom.CommandText = null;
                sqlda.Dispose();
                sqlda = null;
                sqlcom.Dispose();
                cnn1 = null;
            }
            catch (Exception)
            {
                // Without all its tables the program cannot work, so it ends after the message,
                // which asks the user to start it again.
                cnn1?.Close();
                MessageBox.Show("抱歉！程序没能正常打开数据库，请尝试重新打开软件。如错误仍然未排除，请重装本软件。");
                Environment.Exit(1);
            }
        }





        /// <summary>
        /// （DataSet）数据库。供本软件中各个部分使用。
        /// </summary>
        internal static System.Data.DataSet mdbDataSet_AppRun = new System.Data.DataSet();
    }
}
