/*
 * Starts the application by showing a splash form with progress text, preparing the per-user data
 * folder, loading settings and the database, and building every window once into static fields
 * that other code reaches through this class. The order matters: settings must be read before the
 * interface font is computed, and the main window must be shown once before the child forms are
 * created and given it as owner. Child forms are shown at zero opacity and hidden again, so each
 * is fully created without appearing on screen, then made opaque for later use. The first chart is
 * drawn from saved data or the current time, then the splash is disposed, ifFirstRunInProccesing
 * is cleared and the message loop starts on the main window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using telneria.Gejus;
using telneria.Mould_Public_Function;
using telneria.Setting;
using telneria.Business;
using telneria.InputGZ;
using telneria.FlowYear;
using telneria.SizhuDetail_Panduan;
using telneria.Stars;
using telneria.App_PersonalInfo;
using telneria.Main_Plate;
using telneria._1_SQliteDatabase;
using telneria._2_Mould_Paipan;
using telneria.XiaoYun;
using telneria.Simple_Plate;
using telneria.RenyuanSiling;
using telneria.HistoryMenu;
using telneria.Introduce;
using telneria.Help;

namespace telneria
{
    public static class Program
    {
        /// <summary>
        /// True only while Main is building windows and drawing the first chart; it is set before
        /// the splash appears and cleared just before Application.Run, which lets other code tell
        /// startup apart from normal use.
        /// </summary>
        internal static bool ifFirstRunInProccesing = false;
        
        internal static string Global_Version = "5.1.0";

        internal static string Global_newVersion = null;

		//字体类
		internal static Font Font_Interface = null;
		/// <summary>
		/// Per-user folder under the roaming application data path; it ends with a backslash, so
		/// file names are appended directly, as CopyDBfile does.
		/// </summary>
		internal static string UserSpecialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)+@"\zalbevik\telneria\";
		internal static char vbLQ = Convert.ToChar(8220);    //左双引号
		internal static char vbRQ = Convert.ToChar(8221);    //右双引号

		/// <summary>
		/// Both DPI values are set in Main before the main window is constructed; the scale is the
		/// DPI divided by the 96 DPI baseline, so 144 DPI gives 1.5.
		/// </summary>
		public static int ComputerDPI;
		public static double ComputerDpiScale;
        // 用于判断当前电脑的屏幕放大状态

		public static MainWindow_Form MainWindow_NewForm ;

		/// <summary>
		/// The form fields from here down to Help_MainWindow_NewForm, except Form_StartApp, are
		/// created once in Main and kept for reuse; all of them but
		/// ChunGZ_InputFromDatabase_NewForm are given the main window as owner.
		/// </summary>
		public static telneria.Stars.Stars_MainWindow_Form Stars_MainWindow_NewForm ;

		internal static telneria.Stars.Stars_Detail_Form Stars_Detail_NewForm ;

        public static telneria.App_PersonalInfo.Birthday_MainWindow_Form Birthday_MainWindow_NewForm ;

		internal static telneria.App_PersonalInfo.Birthday_InputFromDatabase_Form Birthday_InputFromDatabase_NewForm ;

		internal static telneria.App_PersonalInfo.Birthday_SaveToDatabase_Form Birthday_SaveToDatabase_NewForm ;
		
		internal static telneria.App_PersonalInfo.Birthday_QuicklyInput_Birthday_Form Birthday_QuicklyInput_Birthday_NewForm ;

		internal static telneria.App_PersonalInfo.Birthday_QuicklyInput_Division_Form Birthday_QuicklyInput_Division_NewForm ;
		

		internal static telneria.InputGZ.ChunGZ_MainWindow_Form ChunGZ_MainWindow_NewForm ;

		internal static  telneria.InputGZ.ChunGZ_InputFromDatabase_Form ChunGZ_InputFromDatabase_NewForm ;

		internal static  telneria.InputGZ.ChunGZ_SaveToDatabase_Form ChunGZ_SaveToDatabase_NewForm ;
		
		public static telneria.Main_Plate.Plate_Main_Form Plate_Main_NewForm ;

		internal static telneria.Simple_Plate.Plate_Simple_Form Plate_Simple_NewForm ;
		
		public static telneria.FlowYear.FlowYears_MainWindow_Form FlowYears_MainWindow_NewForm ;

		internal static telneria.Gejus.Geju_MainWindow_Form Geju_MainWindow_NewForm ;

		internal static telneria.Gejus.Geju_Detail_Form Geju_Detail_NewForm ;

		internal static telneria.GZhechong.GanZhiHechong_MainWindow_Form GanZhiHechong_MainWindow_NewForm ;

		internal static telneria.SizhuDetail_Panduan.Panduan_Form Panduan_NewForm ;

		internal static telneria.Setting.Setting_MainWindow_Form Setting_MainWindow_NewForm ;

		internal static telneria.XiaoYun.Xiaoyun_MainForm_Form Xiaoyun_MainForm_NewForm ;

		internal static telneria.RenyuanSiling.RenyuanSiling_MainWindow_Form RenyuanSiling_MainWindow_NewForm ;

		internal static telneria.RenyuanSiling.Renyuansiling_Diy_Form Renyuansiling_Diy_NewForm ;

		internal static telneria.HistoryMenu.HistoryMenu_MainWindow_Form HistoryMenu_MainWindow_NewForm ;

		/// <summary>
		/// Splash form, live only during Main, which disposes it just before the message loop
		/// starts.
		/// </summary>
		internal static StartApp Form_StartApp ;

		internal static telneria.Introduce.Introduce_MainForm_Form Introduce_MainForm_NewForm ;

		internal static telneria.Business.Business_MainWindow_Form Business_MainWindow_NewForm ;

		internal static telneria.Help.Help_MainWindow_Form Help_MainWindow_NewForm ;

		/// <summary>
		/// Primary screen size in pixels, read once when the class is first used; it feeds the font
		/// scale, the DPI values and the splash position, and later display changes are not picked
		/// up.
		/// </summary>
		internal static int ScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

		internal static int ScreenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;

		/// <summary>
		/// Stays 1 until Main sets it from ScaleWinDPI, just before the interface font is built.
		/// </summary>
		internal static double WinScaleRate = 1d;

		/// <summary>
		/// Set in Main just before the child forms are constructed, so the value is already in
		/// place when their constructors run.
		/// </summary>
		public static double DpiScale = 1;


		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Both calls must come before any form is created, which is why they open Main.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			//启动窗体类
			
			Program.ifFirstRunInProccesing = true;

            Form_StartApp = new StartApp();
			
			// The label is hidden while the splash first paints, then cleared and shown again, so
			// the designer's placeholder text is never seen.
			Form_StartApp.Label_Start.Hide();
			Form_StartApp.Show();
			
			Form_StartApp.Label_Start.Text = "";
			Form_StartApp.Label_Start.Show();
			Form_StartApp.Label_Start.Text = @"正在复制数据库文件到临时文件夹";

			// No message loop runs until Application.Run, so DoEvents is what lets the splash
			// repaint its label before each blocking step; the same pattern follows every status
			// change below.
			Application.DoEvents();
			CopyDBfile();
			Form_StartApp.Label_Start.Text = "正在读取程序配置文件";
			Application.DoEvents();
			//读取设置参数
			telneria.Setting.Module_Setting.ReadSettingForAPPstart();
			
			//计算了字体 
            WinScaleRate = ScaleWinDPI.WinScaleRate_ForScreen(ScreenWidth, ScreenHeight);
			// Pixel size is the configured size times WinScaleRate, rounded up: size 12 at rate
			// 1.3 gives 15.6, so 16 px. It depends on the settings read just above.
			Font_Interface = new Font(telneria.Setting.Module_Setting.Setting_Interface_FontType, (int)Math.Ceiling(telneria.Setting.Module_Setting.Setting_Interface_FontSize * WinScaleRate), FontStyle.Regular, GraphicsUnit.Pixel);


			//读取数据库
			_1_SQliteDatabase.Module_SQliteDatabase.input_SQliteDatabase();

			Application.DoEvents();
			Form_StartApp.Label_Start.Text = "正在创建窗体……";
			Application.DoEvents();

            ComputerDPI = ScaleWinDPI.CurrentDpi(ScreenWidth, ScreenHeight);
			ComputerDpiScale = Convert.ToDouble(ComputerDPI) / 96;
			MainWindow_NewForm = new MainWindow_Form();
			MainWindow_NewForm.Opacity = 0;//解决属性修改时候的闪现问题
			MainWindow_NewForm.Show();  //这个地方放到前面是为了解决其他子窗体置顶属性不能设置的问题，同时，创建完成的窗体才能接受属性赋值
			MainWindow_NewForm.Hide();//创建过程需要show一次，否则子窗体的父窗口不知道主页面的属性



			// Restored only after the Hide, so the brief Show never reaches the screen.
			MainWindow_NewForm.Opacity = 1;

			//子窗体的类的初始化，全部创建完成的窗体才能接受属性赋值
			DpiScale = ScaleWinDPI.WinDpiScale(ScreenWidth, ScreenHeight);
			// Every child form is constructed here, after the main window exists and DpiScale is
			// set; none is shown yet.
			Plate_Main_NewForm = new Main_Plate.Plate_Main_Form();
			Plate_Simple_NewForm = new Simple_Plate.Plate_Simple_Form();
			
			Introduce_MainForm_NewForm = new telneria.Introduce.Introduce_MainForm_Form();
			Business_MainWindow_NewForm = new Business_MainWindow_Form();
			Help_MainWindow_NewForm = new Help_MainWindow_Form();
			
			Xiaoyun_MainForm_NewForm = new XiaoYun.Xiaoyun_MainForm_Form();
			Birthday_MainWindow_NewForm = new Birthday_MainWindow_Form();
			Birthday_InputFromDatabase_NewForm = new Birthday_InputFromDatabase_Form();
			Birthday_SaveToDatabase_NewForm = new Birthday_SaveToDatabase_Form();
			Birthday_QuicklyInput_Birthday_NewForm = new Birthday_QuicklyInput_Birthday_Form();
			Birthday_QuicklyInput_Division_NewForm = new Birthday_QuicklyInput_Division_Form();
			
			ChunGZ_MainWindow_NewForm = new ChunGZ_MainWindow_Form();

			ChunGZ_InputFromDatabase_NewForm = new ChunGZ_InputFromDatabase_Form();

			ChunGZ_SaveToDatabase_NewForm = new ChunGZ_SaveToDatabase_Form();

			Stars_MainWindow_NewForm = new Stars_MainWindow_Form();

			Stars_Detail_NewForm = new Stars_Detail_Form();

			FlowYears_MainWindow_NewForm = new FlowYear.FlowYears_MainWindow_Form();

			Geju_MainWindow_NewForm = new Gejus.Geju_MainWindow_Form();
			Geju_Detail_NewForm = new Gejus.Geju_Detail_Form();
			GanZhiHechong_MainWindow_NewForm = new GZhechong.GanZhiHechong_MainWindow_Form();

			Setting_MainWindow_NewForm = new Setting_MainWindow_Form();

			Panduan_NewForm = new Panduan_Form();

			RenyuanSiling_MainWindow_NewForm = new RenyuanSiling_MainWindow_Form();
			Renyuansiling_Diy_NewForm = new Renyuansiling_Diy_Form();

			HistoryMenu_MainWindow_NewForm = new HistoryMenu_MainWindow_Form();
			
			Form_StartApp.Label_Start.Text = "正在初始化窗体……";
			

			Application.DoEvents();

			// Owners are assigned before any child is shown; an owned form stays above its owner
			// and is minimized and closed with it.
			Stars_MainWindow_NewForm.Owner = MainWindow_NewForm;
			Stars_Detail_NewForm.Owner = MainWindow_NewForm;
			
			Birthday_MainWindow_NewForm.Owner = MainWindow_NewForm;
			Birthday_InputFromDatabase_NewForm.Owner = MainWindow_NewForm;
			Birthday_SaveToDatabase_NewForm.Owner = MainWindow_NewForm;
			
			ChunGZ_SaveToDatabase_NewForm.Owner = MainWindow_NewForm;

			FlowYears_MainWindow_NewForm.Owner = MainWindow_NewForm;

			ChunGZ_MainWindow_NewForm.Owner = MainWindow_NewForm;

			Birthday_QuicklyInput_Birthday_NewForm.Owner = MainWindow_NewForm;
			Birthday_QuicklyInput_Division_NewForm.Owner = MainWindow_NewForm;

			Geju_MainWindow_NewForm.Owner = MainWindow_NewForm;
			Geju_Detail_NewForm.Owner = MainWindow_NewForm;
			GanZhiHechong_MainWindow_NewForm.Owner = MainWindow_NewForm;

			Panduan_NewForm.Owner = MainWindow_NewForm;

			Setting_MainWindow_NewForm.Owner = MainWindow_NewForm;

			Xiaoyun_MainForm_NewForm.Owner = MainWindow_NewForm;

			RenyuanSiling_MainWindow_NewForm.Owner = MainWindow_NewForm;
			Renyuansiling_Diy_NewForm.Owner = MainWindow_NewForm;

			HistoryMenu_MainWindow_NewForm.Owner = MainWindow_NewForm;

			Plate_Main_NewForm.Owner = MainWindow_NewForm;
			Plate_Simple_NewForm.Owner = MainWindow_NewForm;
			
			Introduce_MainForm_NewForm.Owner = MainWindow_NewForm;
			Business_MainWindow_NewForm.Owner = MainWindow_NewForm;
			Help_MainWindow_NewForm.Owner = MainWindow_NewForm;

			// Only the forms shown in the next block are made transparent here; the plate,
			// introduction, business and help forms get the same treatment in a later block. The
			// settings, RenyuanSiling, HistoryMenu, GanZhiHechong and both InputFromDatabase forms
			// are not shown during startup.
			FlowYears_MainWindow_NewForm.Opacity = 0;
			
			Xiaoyun_MainForm_NewForm.Opacity = 0;
			
			Stars_MainWindow_NewForm.Opacity = 0;
			Stars_Detail_NewForm.Opacity = 0;


			Birthday_MainWindow_NewForm.Opacity = 0;
			Birthday_SaveToDatabase_NewForm.Opacity = 0;

			ChunGZ_MainWindow_NewForm.Opacity = 0;
			ChunGZ_SaveToDatabase_NewForm.Opacity = 0;

			Birthday_QuicklyInput_Birthday_NewForm.Opacity = 0;
			Birthday_QuicklyInput_Division_NewForm.Opacity = 0;

			Geju_MainWindow_NewForm.Opacity = 0;
			Geju_Detail_NewForm.Opacity = 0;

			Panduan_NewForm.Opacity = 0;


			Form_StartApp.Label_Start.Text = "正在初始化窗体（流年盘）";
			Application.DoEvents();
			
			// Showing an invisible form creates its window and runs its first layout now; the
			// status text is updated per group so progress stays visible.
			FlowYears_MainWindow_NewForm.Show();

			Form_StartApp.Label_Start.Text = "正在初始化窗体（小运盘）";
			Application.DoEvents();
			
			Xiaoyun_MainForm_NewForm.Show();

			Form_StartApp.Label_Start.Text = "正在初始化窗体（生日盘）";
			Application.DoEvents();
			
			Birthday_MainWindow_NewForm.Show();
			Birthday_SaveToDatabase_NewForm.Show();

			Form_StartApp.Label_Start.Text = "正在初始化窗体（干支盘）";
			Application.DoEvents();
			
			ChunGZ_MainWindow_NewForm.Show();
			ChunGZ_SaveToDatabase_NewForm.Show();

			Form_StartApp.Label_Start.Text = "正在初始化窗体（快速盘）";
			Application.DoEvents();
			
			Birthday_QuicklyInput_Birthday_NewForm.Show();
			Birthday_QuicklyInput_Division_NewForm.Show();


			Form_StartApp.Label_Start.Text = "正在初始化窗体（格局盘）";
			Application.DoEvents();
			
			Geju_MainWindow_NewForm.Show();
			Geju_Detail_NewForm.Show();

			Form_StartApp.Label_Start.Text = "正在初始化窗体（简断盘）";
			Application.DoEvents();
			
			Panduan_NewForm.Show();

			Form_StartApp.Label_Start.Text = "正在初始化窗体（神煞盘）";
			Application.DoEvents();
			
			Stars_MainWindow_NewForm.Show();
			Stars_Detail_NewForm.Show();
			Application.DoEvents(); 

			// Hidden again before opacity returns to 1, so none of these forms becomes visible
			// during startup.
			FlowYears_MainWindow_NewForm.Hide();
			Xiaoyun_MainForm_NewForm.Hide();
			Stars_MainWindow_NewForm.Hide();
			Stars_Detail_NewForm.Hide();
			Birthday_MainWindow_NewForm.Hide();
			Birthday_SaveToDatabase_NewForm.Hide();
			ChunGZ_MainWindow_NewForm.Hide();
			ChunGZ_SaveToDatabase_NewForm.Hide();

			Birthday_QuicklyInput_Birthday_NewForm.Hide();
			Birthday_QuicklyInput_Division_NewForm.Hide();

			Geju_MainWindow_NewForm.Hide();
			Geju_Detail_NewForm.Hide();
			Panduan_NewForm.Hide();

			FlowYears_MainWindow_NewForm.Opacity = 1;

			Xiaoyun_MainForm_NewForm.Opacity = 1;

			Stars_MainWindow_NewForm.Opacity = 1;

			Stars_Detail_NewForm.Opacity = 1;


			Birthday_MainWindow_NewForm.Opacity = 1;
			Birthday_SaveToDatabase_NewForm.Opacity = 1;

			ChunGZ_MainWindow_NewForm.Opacity = 1;
			ChunGZ_SaveToDatabase_NewForm.Opacity = 1;

			Birthday_QuicklyInput_Birthday_NewForm.Opacity = 1;
			Birthday_QuicklyInput_Division_NewForm.Opacity = 1;

			Geju_MainWindow_NewForm.Opacity = 1;
			Geju_Detail_NewForm.Opacity = 1;
			Panduan_NewForm.Opacity = 1;

			
			Form_StartApp.Label_Start.Text = "正在初始化窗体（主界面）>>>";
			Application.DoEvents();
			
			// Same invisible show-and-hide pass for the second group of forms.
			Plate_Main_NewForm.Opacity = 0;
			Plate_Simple_NewForm.Opacity = 0;

			Introduce_MainForm_NewForm.Opacity = 0;
			Business_MainWindow_NewForm.Opacity = 0;
			Help_MainWindow_NewForm.Opacity = 0;


			Plate_Main_NewForm.Show();
			Plate_Simple_NewForm.Show();

			Introduce_MainForm_NewForm.Show();
			Business_MainWindow_NewForm.Show();
			Help_MainWindow_NewForm.Show();

			Plate_Main_NewForm.Hide();
			Plate_Simple_NewForm.Hide();

			Introduce_MainForm_NewForm.Hide();
			Business_MainWindow_NewForm.Hide();
			Help_MainWindow_NewForm.Hide();

			
			Plate_Main_NewForm.Opacity = 1;
			Plate_Simple_NewForm.Opacity = 1;

			Introduce_MainForm_NewForm.Opacity =  1;
			Business_MainWindow_NewForm.Opacity =  1;
			Help_MainWindow_NewForm.Opacity =  1;

			
			// Called only after all children exist, have owners and have been through their
			// startup pass.
			MainWindow_NewForm.Placed_ALL_ChildWin();

			//执行一次下拉框可以写入
			Module_Setting.Combox_Canwrite();

			// Setting_PaipanFromSave chooses the first chart's source: true uses the last saved
			// data, false the current time. The flag is tested twice, once for the status text and
			// once for the action.
			if (Module_Setting.Setting_PaipanFromSave)
			{
				Form_StartApp.Label_Start.Text = "正在使用最后一次保存数据进行初始化排盘……";
			}
			else
			{
				Form_StartApp.Label_Start.Text = "正在使用当前时间进行初始化排盘……";
			}

			if (Module_Setting.Setting_PaipanFromSave)
			{
				Module_InputDate_ForFirstRun.InputSavedLastestDate();

			}
			else
			{
				Module_InputDate_ForFirstRun.InputCurrentTime();
			}
			
			Form_StartApp.Label_Start.Text = "正在打开主窗体";
			Application.DoEvents();
			Form_StartApp.Label_Start.Text = "程序已经打开。";
			Application.DoEvents();
			// Application.Run makes the main window visible and returns when it is closed.
			Form_StartApp.Dispose();
			System.GC.Collect();
			Program.ifFirstRunInProccesing = false;
			Application.Run(MainWindow_NewForm);


		}

		//复制数据库文件到临时文件夹
		private static void CopyDBfile()
		{
			// Copies the shipped database and config into the user folder. Each copy is made only
			// when its target is missing. A failure only shows a message, and startup goes on.
			// Sources are resolved from the exe folder, not the working directory.
			var srcDB = Application.StartupPath + @"\Appdata\SaveData.db3";
			string DBStartUp = UserSpecialFolder + "SaveData.db3" ;

			if (!Directory.Exists(UserSpecialFolder))
			{
				try
				{
					Directory.CreateDirectory(UserSpecialFolder);
				}
				catch (Exception)
				{
					MessageBox.Show("临时文件夹创建失败，请重新安装程序；或关注微信公众号 zalbevik（sample0001）反馈bug " );
					
				}
			}
			

			// If creating the folder failed, its message has been shown and this copy is still
			// tried, failing with its own message.
			if (!File.Exists(DBStartUp))
			{
				try
				{
					File.Copy(srcDB, DBStartUp, true);
				}
				catch (Exception)
				{
					
					MessageBox.Show("临时文件创建失败，请重新安装程序；或关注微信公众号 zalbevik（sample0001）反馈bug " );
				}
				
			}
			
			
			//复制Appconfig文件
			string Appconfig = Application.StartupPath + @"\Config\Xfbz.exe.config";
			string AppconfigStartUp = UserSpecialFolder + "Xfbz.exe.config";
			// If the first copy throws, the second is skipped; on later runs only the existence of
			// AppconfigStartUp decides whether both are tried again.
			string ExeStartUp = UserSpecialFolder + "Xfbz.exe";
			
			if (!File.Exists(AppconfigStartUp))
			{
				
				try
				{
					File.Copy(Appconfig, AppconfigStartUp, true);
					File.Copy(Appconfig, ExeStartUp, true);
				}
				catch (Exception)
				{
					MessageBox.Show("配置文件创建失败，请重新安装程序；或关注微信公众号 zalbevik（sample0001）反馈bug "  );
					
				}
			}
		}




	}
}
