/*
 * Keeps, for months 1 to 12, a segment count and up to four pairs of element text and day count in
 * static arrays, filled either from the user-editable SQLite table FenyeMode_DIY or from one of
 * two hard-coded presets. The DIY path runs InputDIYDataAndDataBaseIntoMemory to fill the shared
 * DataSet from SaveData.db3 in the user folder, then readDiyRenyuansilingfenye copies its rows
 * into the arrays, and Renyuansilingfenye_DIYString serializes the arrays. If the user-folder file
 * cannot be read, ReCreatDataBase rebuilds its table from the SaveData.db3 under the startup
 * folder's Appdata. Both preset methods overwrite the same arrays, so the last loader to run
 * decides what gets serialized.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace telneria.RenyuanSiling
{
    internal class Module_RenyuanSilingFenye
    {
        // 人元司令分野DIY数据
        internal static DataSet RenyuansilingDataSet = new DataSet();

        /// <summary>
        /// Sized 13 and [13,5] so that months 1..12 and segments 1..4 index directly; index 0 in
        /// either dimension is never written here. FenyeShu[M] tells how many of the four slots of
        /// month M are in use.
        /// </summary>
        internal static int[] RenyuanFenye_FenyeShu = new int[13];
        /// <summary>
        /// Element text for month M, segment k; the matching day count is at the same index in
        /// RenyuanFenye_YuefenFenyeTS. readDiyRenyuansilingfenye does not clear slots above a
        /// month's count, so only the first FenyeShu[M] entries are meaningful.
        /// </summary>
        internal static string[,] RenyuanFenye_YuefenFenyeWX = new string[13, 5];
        internal static int[,] RenyuanFenye_YuefenFenyeTS = new int[13, 5];

        // 将自定义的人元司令分野等数据读入内存
        internal static void InputDIYDataAndDataBaseIntoMemory()
        {
            // Resets counts to 0 and slots to "" and 0 before the load, so a failed read leaves
            // empty arrays rather than whatever an earlier preset or DIY load put there.
            for (int yue = 1; yue <= 12; yue++)
            {
                RenyuanFenye_FenyeShu[yue] = 0;
                for (int fenye = 1; fenye <= 4; fenye++)
                {
                    RenyuanFenye_YuefenFenyeWX[yue, fenye] = "";
                    RenyuanFenye_YuefenFenyeTS[yue, fenye] = 0;
                }
            }

            // 打开人元司令分野数据库中数据
            var cnnSQLite = new SQLiteConnection();
            try
            {
                // The folder string is joined to the file name directly, so
                // Program.UserSpecialFolder must already end with a path separator.
                var Renyuansilingfenye_path = Program.UserSpecialFolder + "SaveData.db3";
                var cmdSQLite = new SQLiteCommand();

                cnnSQLite.ConnectionString = "data source= " + Renyuansilingfenye_path;
                cnnSQLite.Open();
                cmdSQLite.Connection = cnnSQLite;
                cmdSQLite.CommandText = "Select Month,Fenyeshu,FenyeWX1,FenyeTS1,FenyeWX2,FenyeTS2,FenyeWX3,FenyeTS3,FenyeWX4,FenyeTS4 From FenyeMode_DIY";
                var daSQLite = new SQLiteDataAdapter(cmdSQLite);

                // Fill appends to an existing table of the same name rather than replacing it, and
                // the SELECT has no key column to merge on; clearing first keeps a reload from
                // leaving the old twelve rows at indexes 0 to 11 with the new ones after them.
                if (RenyuansilingDataSet.Tables.Count > 0)
                {
                    RenyuansilingDataSet.Tables[0].Clear();
                }
                // On the first call Fill creates the FenyeMode_DIY table inside the shared
                // DataSet, with columns in SELECT order: Month at index 0 through FenyeTS4 at
                // index 9.
                daSQLite.Fill(RenyuansilingDataSet, "FenyeMode_DIY");

                cnnSQLite.Close();
                cmdSQLite.CommandText = null;
                daSQLite.Dispose();
                daSQLite = null;
                cmdSQLite.Dispose();
                cnnSQLite = null;
            }
            catch (Exception)
            {
                // Any failure above, such as a missing file or table, lands here. The DataSet is
                // not reloaded after the restore, so on a first-call failure it still has no
                // tables and callers must check Tables.Count.
                cnnSQLite?.Close();
                MessageBox.Show("打开人元司令分野数据库错误,将用默认数据覆盖客户自定的人元司令分野数据。" + Environment.NewLine + "程序打开后，请重新修改人元司令的自定义数据（如未自定义数据，则此消息请忽略！）");
                ReCreatDataBase();
            }
        }

        // 重置自定义人元司令数据库
        public static void ReCreatDataBase()
        {
            // 试图从数据库打开数据
            var cnnSQLite = new SQLiteConnection(); // 定义并实例化数据库连接对象
            var cmdSQLite = new SQLiteCommand();
            var dsSQLite = new DataSet();
            // Runs in two phases on separate connections: first the source table is read into the
            // local dsSQLite, then the user-folder table is dropped, recreated and filled from
            // those rows.
            try
            {
                // Reads from Appdata under Application.StartupPath, a different file from the
                // user-folder one written in the second phase.
                var Renyuansilingfenye_path = Application.StartupPath + "\\Appdata\\SaveData.db3";
                cnnSQLite.ConnectionString = "data source= " + Renyuansilingfenye_path;
                cnnSQLite.Open();
                cmdSQLite.Connection = cnnSQLite;
                cmdSQLite.CommandText = "Select Month,Fenyeshu,FenyeWX1,FenyeTS1,FenyeWX2,FenyeTS2,FenyeWX3,FenyeTS3,FenyeWX4,FenyeTS4 From FenyeMode_DIY";
                var daSQLite = new SQLiteDataAdapter(cmdSQLite);

                daSQLite.Fill(dsSQLite, "FenyeMode_DIY");
                cnnSQLite.Close();
                cmdSQLite.CommandText = null;
                daSQLite.Dispose();
                daSQLite = null;
                cmdSQLite.Dispose();
                cmdSQLite = null;
                cnnSQLite = null;
            }
            catch (Exception)
            {
                cnnSQLite?.Close();
                MessageBox.Show("打开人元司令分野数据库错误。");
                // If the source cannot be read, the method returns before the second phase, so the
                // user-folder file is left as it was.
                return;
            }

            // 重新创建数据库
            var cnnSQLite2 = new SQLiteConnection(); // 定义并实例化数据库连接对象
            var cmdSQLite2 = new SQLiteCommand();
            try
            {
                // Target is the same user-folder path that InputDIYDataAndDataBaseIntoMemory
                // reads.
                var Renyuansilingfenye_path = Program.UserSpecialFolder + "SaveData.db3";
                string strSQL;
                cnnSQLite2.ConnectionString = "data Source= " + Renyuansilingfenye_path;
                cnnSQLite2.Open();
                // DROP and CREATE have a try block each, so a missing table (nothing to drop)
                // still gets created before the inserts below.
                try
                {
                    // 覆盖前删除原有的数据表
                    strSQL = "DROP TABLE FenyeMode_DIY";
                    cmdSQLite2.CommandText = strSQL;
                    cmdSQLite2.Connection = cnnSQLite2;
                    cmdSQLite2.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // 没有原表时忽略删除表的错误
                }
                // A CREATE failure is swallowed as well; the first INSERT then throws and the
                // outer catch shows the message.
                try
                {
                    // 用 CREATE TABLE 重建表
                    strSQL = "CREATE TABLE FenyeMode_DIY(ID INTEGER PRIMARY KEY AUTOINCREMENT,Month nvarchar(255),Fenyeshu varchar(255),FenyeWX1 nvarchar(255),FenyeTS1 varchar(255),FenyeWX2 nvarchar(255),FenyeTS2 varchar(255),FenyeWX3 nvarchar(255),FenyeTS3 varchar(255),FenyeWX4 nvarchar(255),FenyeTS4 varchar(255))";
                    cmdSQLite2.CommandText = strSQL;
                    cmdSQLite2.Connection = cnnSQLite2;
                    cmdSQLite2.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // 忽略删除表和创建表时可能出现的错误
                }

                // 将默认分野数据写入数据库
                for (int XH = 0; XH < 12; XH++)
                {
                    strSQL = "INSERT INTO FenyeMode_DIY(Month,Fenyeshu,FenyeWX1,FenyeTS1,FenyeWX2,FenyeTS2,FenyeWX3,FenyeTS3,FenyeWX4,FenyeTS4)VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                    cmdSQLite2.CommandText = strSQL;
                    cmdSQLite2.Connection = cnnSQLite2;
                    // The one command object is reused for every row, so the previous row's
                    // parameters must be removed before the next ten are added.
                    cmdSQLite2.Parameters.Clear();
                    // Column col of the source row feeds @p + col, matching the SELECT order: col
                    // 0 (Month) goes to @p0 and col 9 (FenyeTS4) to @p9. Values are written as
                    // strings, and ID is left out so AUTOINCREMENT numbers the new rows.
                    for (int col = 0; col < 10; col++)
                    {
                        cmdSQLite2.Parameters.AddWithValue("@p" + col, Convert.ToString(dsSQLite.Tables[0].Rows[XH][col]));
                    }
                    cmdSQLite2.ExecuteNonQuery();
                }

                cnnSQLite2.Close();
                cmdSQLite2.CommandText = null;
                cmdSQLite2.Dispose();
                cmdSQLite2 = null;
                cnnSQLite2 = null;
                dsSQLite.Dispose();
                dsSQLite = null;
            }
            catch (Exception)
            {
                cnnSQLite2?.Close();
                MessageBox.Show("打开人元司令分野数据库错误。");
            }
        }

        // 将自定义人元司令分野生成一张string表
        internal static string Renyuansilingfenye_DIYString()
        {
            // Loads and copies the DIY data on first use. Once the DataSet has a table the arrays
            // are serialized as they stand, which may be a preset if one of the FenyeMode methods
            // ran later.
            if (RenyuansilingDataSet.Tables.Count == 0)
            {
                InputDIYDataAndDataBaseIntoMemory();
                readDiyRenyuansilingfenye();
            }

            // Result is the twelve counts with no separator, the marker "[FenyeWXandTS]", then
            // text#days# for each used segment, month by month. With the Sanming preset loaded it
            // begins "233233233233[FenyeWXandTS]壬水#7#癸水#23#癸水#7#".
            string strRenyuansilingfenye_DIYString = "";
            for (int Yuezhi = 1; Yuezhi <= 12; Yuezhi++)
            {
                // Each count takes one character while it is between 0 and 4, so the prefix is
                // then twelve characters long.
                strRenyuansilingfenye_DIYString = strRenyuansilingfenye_DIYString + RenyuanFenye_FenyeShu[Yuezhi].ToString();
            }
            strRenyuansilingfenye_DIYString = strRenyuansilingfenye_DIYString + "[FenyeWXandTS]";
            for (int Yuezhi = 1; Yuezhi <= 12; Yuezhi++)
            {
                int FenyeShu = RenyuanFenye_FenyeShu[Yuezhi];
                // Loops only up to the month's count, so slots above it never reach the string,
                // whatever they hold.
                for (int XH = 1; XH <= FenyeShu; XH++)
                {
                    strRenyuansilingfenye_DIYString = strRenyuansilingfenye_DIYString + RenyuanFenye_YuefenFenyeWX[Yuezhi, XH] + "#";
                    strRenyuansilingfenye_DIYString = strRenyuansilingfenye_DIYString + RenyuanFenye_YuefenFenyeTS[Yuezhi, XH].ToString() + "#";
                }
            }

            return strRenyuansilingfenye_DIYString;
        }

        // 读取自定义的人元司令分野数据
        internal static void readDiyRenyuansilingfenye()
        {
            // The DataSet is loaded only once; later calls reuse the cached rows, so changes to
            // the database file are seen only after InputDIYDataAndDataBaseIntoMemory runs again.
            if (RenyuansilingDataSet.Tables.Count == 0)
            {
                // 试图从数据库打开数据
                try
                {
                    InputDIYDataAndDataBaseIntoMemory();
                    // Probe read of month 6's count. It throws if no table was loaded or the table
                    // has fewer than six rows, which sends control to the restore branch; the
                    // value itself is not used.
                    string Month6Fenyeshu = RenyuansilingDataSet.Tables[0].Rows[5][1].ToString();
                }
                catch (Exception)
                {
                    MessageBox.Show("打开人元司令分野数据库错误,将用默认数据覆盖客户自定的人元司令分野数据。" + Environment.NewLine + "程序打开后，请重新修改人元司令的自定义数据（如未自定义数据，则此消息请忽略！）");
                    ReCreatDataBase();
                    // After a restore the defaults are loaded into the data set again and copied
                    // below.
                    InputDIYDataAndDataBaseIntoMemory();
                }
            }

            // Row M-1 is taken as month M by position; the Month column is not checked.
            for (int M = 1; M <= 12; M++)
            {
                // Fenyeshu is stored as text, so Convert.ToInt32 parses it here, outside any try;
                // a non-numeric value throws to the caller.
                RenyuanFenye_FenyeShu[M] = Convert.ToInt32(RenyuansilingDataSet.Tables[0].Rows[M - 1][1]);
            }
            for (int M = 1; M <= 12; M++)
            {
                // Each threshold fills one more pair, segment k coming from columns 2k and 2k+1. A
                // count of 3, for instance, reads columns 2 to 7 and leaves slot 4 untouched.
                if (RenyuanFenye_FenyeShu[M] > 0)
                {
                    RenyuanFenye_YuefenFenyeWX[M, 1] = RenyuansilingDataSet.Tables[0].Rows[M - 1][2].ToString();
                    RenyuanFenye_YuefenFenyeTS[M, 1] = Convert.ToInt32(RenyuansilingDataSet.Tables[0].Rows[M - 1][3]);
                }
                if (RenyuanFenye_FenyeShu[M] > 1)
                {
                    RenyuanFenye_YuefenFenyeWX[M, 2] = RenyuansilingDataSet.Tables[0].Rows[M - 1][4].ToString();
                    RenyuanFenye_YuefenFenyeTS[M, 2] = Convert.ToInt32(RenyuansilingDataSet.Tables[0].Rows[M - 1][5]);
                }
                if (RenyuanFenye_FenyeShu[M] > 2)
                {
                    RenyuanFenye_YuefenFenyeWX[M, 3] = RenyuansilingDataSet.Tables[0].Rows[M - 1][6].ToString();
                    RenyuanFenye_YuefenFenyeTS[M, 3] = Convert.ToInt32(RenyuansilingDataSet.Tables[0].Rows[M - 1][7]);
                }
                if (RenyuanFenye_FenyeShu[M] > 3)
                {
                    RenyuanFenye_YuefenFenyeWX[M, 4] = RenyuansilingDataSet.Tables[0].Rows[M - 1][8].ToString();
                    RenyuanFenye_YuefenFenyeTS[M, 4] = Convert.ToInt32(RenyuansilingDataSet.Tables[0].Rows[M - 1][9]);
                }
            }
        }

        // 三命通会人元司令分野
        internal static void FenyeMode_Sanming()
        {
            // Clears all four slots of every month first, so every unused slot, including slot 4
            // of every month here, reads "" and 0 afterward.
            for (int M = 1; M <= 12; M++)
            {
                RenyuanFenye_FenyeShu[M] = 0;
                for (int XH = 1; XH <= 4; XH++)
                {
                    RenyuanFenye_YuefenFenyeWX[M, XH] = "";
                    RenyuanFenye_YuefenFenyeTS[M, XH] = 0;
                }
            }

            // Each month's day counts in this preset add up to 30, e.g. month 2 is 7 + 5 + 18 and
            // month 3 is 5 + 5 + 20.
            RenyuanFenye_FenyeShu[1] = 2;
            RenyuanFenye_YuefenFenyeWX[1, 1] = "壬水";
            RenyuanFenye_YuefenFenyeTS[1, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[1, 2] = "癸水";
            RenyuanFenye_YuefenFenyeTS[1, 2] = 23;

            RenyuanFenye_FenyeShu[2] = 3;
            RenyuanFenye_YuefenFenyeWX[2, 1] = "癸水";
            RenyuanFenye_YuefenFenyeTS[2, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[2, 2] = "庚金";
            RenyuanFenye_YuefenFenyeTS[2, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[2, 3] = "己土";
            RenyuanFenye_YuefenFenyeTS[2, 3] = 18;

            RenyuanFenye_FenyeShu[3] = 3;
            RenyuanFenye_YuefenFenyeWX[3, 1] = "艮土";
            RenyuanFenye_YuefenFenyeTS[3, 1] = 5;
            RenyuanFenye_YuefenFenyeWX[3, 2] = "丙火";
            RenyuanFenye_YuefenFenyeTS[3, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[3, 3] = "甲木";
            RenyuanFenye_YuefenFenyeTS[3, 3] = 20;

            RenyuanFenye_FenyeShu[4] = 2;
            RenyuanFenye_YuefenFenyeWX[4, 1] = "甲木";
            RenyuanFenye_YuefenFenyeTS[4, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[4, 2] = "乙木";
            RenyuanFenye_YuefenFenyeTS[4, 2] = 23;

            RenyuanFenye_FenyeShu[5] = 3;
            RenyuanFenye_YuefenFenyeWX[5, 1] = "乙木";
            RenyuanFenye_YuefenFenyeTS[5, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[5, 2] = "壬水";
            RenyuanFenye_YuefenFenyeTS[5, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[5, 3] = "戊土";
            RenyuanFenye_YuefenFenyeTS[5, 3] = 18;

            RenyuanFenye_FenyeShu[6] = 3;
            RenyuanFenye_YuefenFenyeWX[6, 1] = "戊土";
            RenyuanFenye_YuefenFenyeTS[6, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[6, 2] = "庚金";
            RenyuanFenye_YuefenFenyeTS[6, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[6, 3] = "丙火";
            RenyuanFenye_YuefenFenyeTS[6, 3] = 18;

            RenyuanFenye_FenyeShu[7] = 2;
            RenyuanFenye_YuefenFenyeWX[7, 1] = "丙火";
            RenyuanFenye_YuefenFenyeTS[7, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[7, 2] = "丁火";
            RenyuanFenye_YuefenFenyeTS[7, 2] = 23;

            RenyuanFenye_FenyeShu[8] = 3;
            RenyuanFenye_YuefenFenyeWX[8, 1] = "丁火";
            RenyuanFenye_YuefenFenyeTS[8, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[8, 2] = "甲木";
            RenyuanFenye_YuefenFenyeTS[8, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[8, 3] = "己土";
            RenyuanFenye_YuefenFenyeTS[8, 3] = 18;

            RenyuanFenye_FenyeShu[9] = 3;
            RenyuanFenye_YuefenFenyeWX[9, 1] = "坤土";
            RenyuanFenye_YuefenFenyeTS[9, 1] = 5;
            RenyuanFenye_YuefenFenyeWX[9, 2] = "壬水";
            RenyuanFenye_YuefenFenyeTS[9, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[9, 3] = "庚金";
            RenyuanFenye_YuefenFenyeTS[9, 3] = 20;

            RenyuanFenye_FenyeShu[10] = 2;
            RenyuanFenye_YuefenFenyeWX[10, 1] = "庚金";
            RenyuanFenye_YuefenFenyeTS[10, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[10, 2] = "辛金";
            RenyuanFenye_YuefenFenyeTS[10, 2] = 23;

            RenyuanFenye_FenyeShu[11] = 3;
            RenyuanFenye_YuefenFenyeWX[11, 1] = "辛金";
            RenyuanFenye_YuefenFenyeTS[11, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[11, 2] = "丙火";
            RenyuanFenye_YuefenFenyeTS[11, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[11, 3] = "戊土";
            RenyuanFenye_YuefenFenyeTS[11, 3] = 18;

            RenyuanFenye_FenyeShu[12] = 3;
            RenyuanFenye_YuefenFenyeWX[12, 1] = "戊土";
            RenyuanFenye_YuefenFenyeTS[12, 1] = 5;
            RenyuanFenye_YuefenFenyeWX[12, 2] = "甲木";
            RenyuanFenye_YuefenFenyeTS[12, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[12, 3] = "壬水";
            RenyuanFenye_YuefenFenyeTS[12, 3] = 20;
        }

        // 渊海子平人元司令分野
        internal static void FenyeMode_Yuanhai()
        {
            // Same clearing as FenyeMode_Sanming, so the two presets never mix slots; they differ
            // in day splits and some elements.
            for (int M = 1; M <= 12; M++)
            {
                RenyuanFenye_FenyeShu[M] = 0;
                for (int XH = 1; XH <= 4; XH++)
                {
                    RenyuanFenye_YuefenFenyeWX[M, XH] = "";
                    RenyuanFenye_YuefenFenyeTS[M, XH] = 0;
                }
            }

            // Month 1 here splits 10 + 20, where FenyeMode_Sanming splits 7 + 23; the total of 30
            // holds for every month of this preset too.
            RenyuanFenye_FenyeShu[1] = 2;
            RenyuanFenye_YuefenFenyeWX[1, 1] = "壬水";
            RenyuanFenye_YuefenFenyeTS[1, 1] = 10;
            RenyuanFenye_YuefenFenyeWX[1, 2] = "癸水";
            RenyuanFenye_YuefenFenyeTS[1, 2] = 20;

            RenyuanFenye_FenyeShu[2] = 3;
            RenyuanFenye_YuefenFenyeWX[2, 1] = "癸水";
            RenyuanFenye_YuefenFenyeTS[2, 1] = 9;
            RenyuanFenye_YuefenFenyeWX[2, 2] = "辛金";
            RenyuanFenye_YuefenFenyeTS[2, 2] = 3;
            RenyuanFenye_YuefenFenyeWX[2, 3] = "己土";
            RenyuanFenye_YuefenFenyeTS[2, 3] = 18;

            RenyuanFenye_FenyeShu[3] = 3;
            RenyuanFenye_YuefenFenyeWX[3, 1] = "戊土";
            RenyuanFenye_YuefenFenyeTS[3, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[3, 2] = "丙火";
            RenyuanFenye_YuefenFenyeTS[3, 2] = 7;
            RenyuanFenye_YuefenFenyeWX[3, 3] = "甲木";
            RenyuanFenye_YuefenFenyeTS[3, 3] = 16;

            RenyuanFenye_FenyeShu[4] = 2;
            RenyuanFenye_YuefenFenyeWX[4, 1] = "甲木";
            RenyuanFenye_YuefenFenyeTS[4, 1] = 10;
            RenyuanFenye_YuefenFenyeWX[4, 2] = "乙木";
            RenyuanFenye_YuefenFenyeTS[4, 2] = 20;

            RenyuanFenye_FenyeShu[5] = 3;
            RenyuanFenye_YuefenFenyeWX[5, 1] = "乙木";
            RenyuanFenye_YuefenFenyeTS[5, 1] = 9;
            RenyuanFenye_YuefenFenyeWX[5, 2] = "癸水";
            RenyuanFenye_YuefenFenyeTS[5, 2] = 3;
            RenyuanFenye_YuefenFenyeWX[5, 3] = "戊土";
            RenyuanFenye_YuefenFenyeTS[5, 3] = 18;

            RenyuanFenye_FenyeShu[6] = 3;
            RenyuanFenye_YuefenFenyeWX[6, 1] = "戊土";
            RenyuanFenye_YuefenFenyeTS[6, 1] = 5;
            RenyuanFenye_YuefenFenyeWX[6, 2] = "庚金";
            RenyuanFenye_YuefenFenyeTS[6, 2] = 9;
            RenyuanFenye_YuefenFenyeWX[6, 3] = "丙火";
            RenyuanFenye_YuefenFenyeTS[6, 3] = 16;

            RenyuanFenye_FenyeShu[7] = 3;
            RenyuanFenye_YuefenFenyeWX[7, 1] = "丙火";
            RenyuanFenye_YuefenFenyeTS[7, 1] = 10;
            RenyuanFenye_YuefenFenyeWX[7, 2] = "己土";
            RenyuanFenye_YuefenFenyeTS[7, 2] = 9;
            RenyuanFenye_YuefenFenyeWX[7, 3] = "丁火";
            RenyuanFenye_YuefenFenyeTS[7, 3] = 11;

            RenyuanFenye_FenyeShu[8] = 3;
            RenyuanFenye_YuefenFenyeWX[8, 1] = "丁火";
            RenyuanFenye_YuefenFenyeTS[8, 1] = 9;
            RenyuanFenye_YuefenFenyeWX[8, 2] = "乙木";
            RenyuanFenye_YuefenFenyeTS[8, 2] = 3;
            RenyuanFenye_YuefenFenyeWX[8, 3] = "己土";
            RenyuanFenye_YuefenFenyeTS[8, 3] = 18;

            // Month 9 is the only month in either preset that uses all four slots; its days 7 + 3
            // + 3 + 17 still total 30.
            RenyuanFenye_FenyeShu[9] = 4;
            RenyuanFenye_YuefenFenyeWX[9, 1] = "己土";
            RenyuanFenye_YuefenFenyeTS[9, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[9, 2] = "戊土";
            RenyuanFenye_YuefenFenyeTS[9, 2] = 3;
            RenyuanFenye_YuefenFenyeWX[9, 3] = "壬水";
            RenyuanFenye_YuefenFenyeTS[9, 3] = 3;
            RenyuanFenye_YuefenFenyeWX[9, 4] = "庚金";
            RenyuanFenye_YuefenFenyeTS[9, 4] = 17;

            RenyuanFenye_FenyeShu[10] = 2;
            RenyuanFenye_YuefenFenyeWX[10, 1] = "庚金";
            RenyuanFenye_YuefenFenyeTS[10, 1] = 10;
            RenyuanFenye_YuefenFenyeWX[10, 2] = "辛金";
            RenyuanFenye_YuefenFenyeTS[10, 2] = 20;

            RenyuanFenye_FenyeShu[11] = 3;
            RenyuanFenye_YuefenFenyeWX[11, 1] = "辛金";
            RenyuanFenye_YuefenFenyeTS[11, 1] = 9;
            RenyuanFenye_YuefenFenyeWX[11, 2] = "丁火";
            RenyuanFenye_YuefenFenyeTS[11, 2] = 3;
            RenyuanFenye_YuefenFenyeWX[11, 3] = "戊土";
            RenyuanFenye_YuefenFenyeTS[11, 3] = 18;

            RenyuanFenye_FenyeShu[12] = 3;
            RenyuanFenye_YuefenFenyeWX[12, 1] = "戊土";
            RenyuanFenye_YuefenFenyeTS[12, 1] = 7;
            RenyuanFenye_YuefenFenyeWX[12, 2] = "甲木";
            RenyuanFenye_YuefenFenyeTS[12, 2] = 5;
            RenyuanFenye_YuefenFenyeWX[12, 3] = "壬水";
            RenyuanFenye_YuefenFenyeTS[12, 3] = 18;
        }
    }
}
