/*
 * Holds the program's settings as static fields and keeps them in step with the appSettings
 * section of a config file opened from Xfbz.exe under Program.UserSpecialFolder. At startup
 * ReadSettingForAPPstart opens that file into configFile and copies its keys into the fields
 * through ReadSetting, converting the text to bool, int, double, FontStyle or ARGB colour. If any
 * read or conversion throws, Reset_Setting writes default values to both the fields and the file.
 * Writes go through AddUpdateAppSettings, which saves the file on every call, and
 * FontSendToSettingFile bundles the three writes for one drawing element. configFile must be
 * opened before any read, write or reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;

namespace telneria.Setting {
    /// <summary>
    /// All members are static, so each value is shared process-wide; the initialisers give the
    /// values in force before ReadSettingForAPPstart runs, and some differ from what Reset_Setting
    /// writes, e.g. Setting_Xiaoyun starts at 2 but resets to 1 and Setting_GCcollect starts true
    /// but resets to false.
    /// </summary>
    public static class Module_Setting {
        /// <summary>
        /// 配置文件对象
        /// </summary>
        internal static Configuration configFile;

        //**********************************************
        //程序配置项
        //**********************************************
        /// <summary>
        /// 是否将 阳男阴女闰月月干改为壬 (为真时程序将壬月调整前移)
        /// </summary>
        public static bool Setting_ZeriYesNo = false;
        /// <summary>
        /// 是否每次生成命盘后自动保存
        /// </summary>
        internal static bool Setting_PaipanFromSave = false;
        /// <summary>
        /// 是否进行内存管理优化
        /// </summary>
        internal static bool Setting_GCcollect = true;
        /// <summary>
        /// 每个月大运起始交接日期是否按照生日日期为准,否则按照大运干支推移月份对应日期为准
        /// </summary>
        internal static bool Setting_SelDATE = true;

        /// <summary>
        /// 是否保存主窗体尺寸与位置
        /// </summary>
        internal static bool Setting_SaveWindowLayout = true;

        /// <summary>
        /// 缺省读取的出生地省份
        /// </summary>
        internal static string Setting_Province = "广东省";
        /// <summary>
        /// 缺省读取的出生地市
        /// </summary>
        internal static string Setting_City = "深圳市";
        /// <summary>
        /// 缺省读取的出生地区县
        /// </summary>
        internal static string Setting_Country = "南山区";

        /// <summary>
        /// 缺省读取的用户性别
        /// </summary>
        internal static string Setting_Sex = "男";
        /// <summary>
        /// 是否按照真太阳时进行修正排盘时间
        /// </summary>
        internal static bool Setting_TrueTime = true;
        /// <summary>
        /// 缺省读取的出生地的地理经度，或者月离
        /// </summary>
        internal static double Setting_CountryLongitude = 113.92;
        /// <summary>
        /// 小运的推算方式，0-月离、1-万年历、2-节气推算
        /// </summary>
        internal static int Setting_Xiaoyun = 2;

        /// <summary>
        /// //程序刷新方式（万年历模式）：0-偏移模式，1-不解锁，2-模拟解锁
        /// </summary>
        internal static int Setting_RenYuanfenyeMode = 1;

        /// <summary>
        /// 系统字号相对于 96 字号（即标准屏幕字号）的缩放比，判断大屏幕时绘盘使用（100为标准倍率）
        /// </summary>
        internal static int Setting_DpiScaleRate = 100;

        /// <summary>
        /// 通用时间选择下拉框在编辑状态下是否可编辑
        /// </summary>
        internal static bool Setting_comboboxCanWrite = true;
        /// <summary>
        /// 格局刷新是否随重排命盘刷新
        /// </summary>
        internal static bool Setting_GejuPanCanRefresh = true;
        //**********************************************
        //绘盘项目的字体集
        internal static string Setting_DrawMain_FontType;//绘主盘字体名称
        /// <summary>
        /// Each font group is persisted under keys formed from one prefix plus _FontType,
        /// _FontStyle and _FontBrush, e.g. Setting_DrawMain_FontStyle, holding the name as text,
        /// the style as an integer and the colour as an ARGB integer.
        /// </summary>
        internal static FontStyle Setting_DrawMain_FontStyle;//绘主盘字体样式
        /// <summary>
        /// Only the colour is persisted; a new SolidBrush is built from it on every startup read or
        /// reset.
        /// </summary>
        internal static SolidBrush Setting_DrawMain_FontBrush;//绘主盘字体笔刷颜色

        internal static string Setting_Highlight_FontType;//绘关键信息字体名称
        /// <summary>
        /// The style is kept as the enum's integer flag value, so a combined style survives as one
        /// number, e.g. Bold (1) plus Italic (2) is stored as 3.
        /// </summary>
        internal static FontStyle Setting_Highlight_FontStyle;//绘关键信息字体样式
        internal static SolidBrush Setting_Highlight_FontBrush;//绘关键信息字体笔刷颜色

        internal static string Setting_YYWX_FontType;//绘原有五行字体名称
        internal static FontStyle Setting_YYWX_FontStyle;//绘原有五行字体样式
        internal static SolidBrush Setting_YYWX_FontBrush;//绘原有个数字体笔刷颜色

        internal static string Setting_Canggan_FontType;//绘藏干字体名称
        internal static FontStyle Setting_Canggan_FontStyle;//绘藏干字体样式
        internal static SolidBrush Setting_Canggan_FontBrush;//绘藏干字体笔刷颜色

        internal static string Setting_Remark_FontType;//绘备注字体名称
        internal static FontStyle Setting_Remark_FontStyle;//绘备注字体样式
        internal static SolidBrush Setting_Remark_FontBrush;//绘备注个数字体笔刷颜色

        internal static string Setting_RightInfo_FontType;//绘右侧信息字体名称
        internal static FontStyle Setting_RightInfo_FontStyle;//绘右侧信息字体样式
        internal static SolidBrush Setting_RightInfo_FontBrush;//绘右侧信息个数字体笔刷颜色

        //界面项目
        internal static string Setting_Interface_FontType;//绘月支强根字体名称
        internal static int Setting_Interface_FontSize;//界面字体大小(暂未实现)

        /// <summary>
        /// The Rizhu group is index 7 in the reset arrays and is the only one reset to bold, in
        /// dark red.
        /// </summary>
        internal static string Setting_Rizhu_FontType;//绘日主信息字体名称
        internal static FontStyle Setting_Rizhu_FontStyle;//绘日主信息字体样式
        internal static SolidBrush Setting_Rizhu_FontBrush;//绘日主信息个数字体笔刷颜色

        internal static bool Setting_ShowRightInfo = true;//是否显示主界面右侧信息框，暂未实现
        /// <summary>
        /// Kept as a plain Color rather than a brush, but stored the same way as an ARGB integer;
        /// the reset value Color.Gray is written as -8355712.
        /// </summary>
        internal static Color Setting_FrameLineColor;//主界面右侧框线颜色
        internal static SolidBrush Setting_FrameBackBrush;//主界面右侧框背景笔刷色
        internal static SolidBrush Setting_FrameImportantBackBrush;//主界面右侧关键框背景笔刷色

        //主题
        internal static int Setting_ThemeSelected;//主题编号


        /// <summary>
        /// 读取程序配置文件
        /// </summary>
        internal static void ReadSettingForAPPstart() {
            // OpenExeConfiguration with a path opens that path plus ".config", so the values live
            // in Xfbz.exe.config; every other method here reads or writes through this object, so
            // it has to be assigned before any of them runs.
            configFile = ConfigurationManager.OpenExeConfiguration(Program.UserSpecialFolder + "\\Xfbz.exe");
            //**************************************
            //程序配置项
            try {
                // Reads run in order and stop at the first exception; fields already set keep
                // their file values only until the catch block's Reset_Setting overwrites all of
                // them. Convert.ToBoolean and Convert.ToInt32 turn null into false or 0, but text
                // that isn't a valid bool or number throws.
                Setting_ZeriYesNo = Convert.ToBoolean(ReadSetting("Setting_ZeriYesNo"));
                Setting_GCcollect = Convert.ToBoolean(ReadSetting("Setting_GCcollect"));
                Setting_PaipanFromSave = Convert.ToBoolean(ReadSetting("Setting_PaipanFromSave"));

                // ToString on a null result throws, so a key whose read returns null sends control
                // to the reset path below.
                Setting_Province = ReadSetting("Setting_Province").ToString();
                Setting_City = ReadSetting("Setting_City").ToString();
                Setting_Country = ReadSetting("Setting_Country").ToString();
                Setting_Sex = ReadSetting("Setting_Sex").ToString();
                Setting_TrueTime = Convert.ToBoolean(ReadSetting("Setting_TrueTime"));
                Setting_Xiaoyun = Convert.ToInt32(ReadSetting("Setting_Xiaoyun"));

                Setting_RenYuanfenyeMode = Convert.ToInt32(ReadSetting("Setting_RenYuanfenyeMode"));
                Setting_DpiScaleRate = Convert.ToInt32(ReadSetting("Setting_DpiScaleRate"));

                Setting_comboboxCanWrite = Convert.ToBoolean(ReadSetting("Setting_comboboxCanWrite"));
                Setting_GejuPanCanRefresh = Convert.ToBoolean(ReadSetting("Setting_GejuPanCanRefresh"));

                Setting_CountryLongitude = Convert.ToDouble(ReadSetting("Setting_CountryLongitude"));
                Setting_ShowRightInfo = Convert.ToBoolean(ReadSetting("Setting_ShowRightInfo"));

                //************************************************
                // 字体项
                Setting_DrawMain_FontType = ReadSetting("Setting_DrawMain_FontType").ToString();
                // The integer is cast to FontStyle with no range check: 0 gives Regular, 1 gives
                // Bold.
                Setting_DrawMain_FontStyle = (FontStyle)Convert.ToInt32(ReadSetting("Setting_DrawMain_FontStyle"));
                // Color.FromArgb(int) reverses Color.ToArgb, so the signed integer written at
                // reset comes back as the same colour including alpha, e.g. -8355712 gives opaque
                // grey.
                Setting_DrawMain_FontBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_DrawMain_FontBrush"))));

                Setting_Highlight_FontType = ReadSetting("Setting_Highlight_FontType").ToString();
                Setting_Highlight_FontStyle = (FontStyle)Convert.ToInt32(ReadSetting("Setting_Highlight_FontStyle"));
                Setting_Highlight_FontBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_Highlight_FontBrush"))));

                Setting_YYWX_FontType = ReadSetting("Setting_YYWX_FontType").ToString();
                Setting_YYWX_FontStyle = (FontStyle)Convert.ToInt32(ReadSetting("Setting_YYWX_FontStyle"));
                Setting_YYWX_FontBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_YYWX_FontBrush"))));

                Setting_Canggan_FontType = ReadSetting("Setting_Canggan_FontType").ToString();
                Setting_Canggan_FontStyle = (FontStyle)Convert.ToInt32(ReadSetting("Setting_Canggan_FontStyle"));
                Setting_Canggan_FontBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_Canggan_FontBrush"))));

                Setting_Remark_FontType = ReadSetting("Setting_Remark_FontType").ToString();
                Setting_Remark_FontStyle = (FontStyle)Convert.ToInt32(ReadSetting("Setting_Remark_FontStyle"));
                Setting_Remark_FontBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_Remark_FontBrush"))));

                Setting_RightInfo_FontType = ReadSetting("Setting_RightInfo_FontType").ToString();
                Setting_RightInfo_FontStyle = (FontStyle)Convert.ToInt32(ReadSetting("Setting_RightInfo_FontStyle"));
                Setting_RightInfo_FontBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_RightInfo_FontBrush"))));

                // Reads the keys Reset_Setting writes by name for the interface font, not the
                // Setting_Interface_Yuliu keys written by its font loop.
                Setting_Interface_FontType = ReadSetting("Setting_Interface_FontType").ToString();
                Setting_Interface_FontSize = Convert.ToInt32(ReadSetting("Setting_Interface_FontSize"));

                Setting_Rizhu_FontType = ReadSetting("Setting_Rizhu_FontType").ToString();
                Setting_Rizhu_FontStyle = (FontStyle)Convert.ToInt32(ReadSetting("Setting_Rizhu_FontStyle"));
                Setting_Rizhu_FontBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_Rizhu_FontBrush"))));

                //************************************************
                //框线
                Setting_FrameLineColor = Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_FrameLineColor")));
                // Frame colours use the same ARGB integer encoding; their reset values are white
                // and RGB 255, 239, 242.
                Setting_FrameBackBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_FrameBackBrush"))));
                Setting_FrameImportantBackBrush = new SolidBrush(Color.FromArgb(Convert.ToInt32(ReadSetting("Setting_FrameImportantBackBrush"))));

                //界面主题
                Setting_ThemeSelected = Convert.ToInt32(ReadSetting("Setting_ThemeSelected"));
            }

            catch (Exception)//如果读取出错，就重新生成
            {
                // Any exception from the block above lands here, including a missing key, a null
                // string or malformed number; the user is told first, then Reset_Setting rewrites
                // every key with defaults.
                MessageBox.Show("读取程序配置信息失败，将要重构配置文件。重构完成后，各项配置数据均恢复默认值。");
                Reset_Setting();
            }
        }

        /// <summary>
        /// 将设置文件恢复到默认值
        /// </summary>
        internal static void Reset_Setting() {
            //************************************
            //程序设置项
            Setting_ZeriYesNo = false;
            // Each field is set and then written, so memory and file agree after every step; since
            // each AddUpdateAppSettings call saves the file, a full reset saves it once per key.
            AddUpdateAppSettings("Setting_ZeriYesNo", Setting_ZeriYesNo.ToString());
            Setting_GCcollect = false;
            AddUpdateAppSettings("Setting_GCcollect", Setting_GCcollect.ToString());
            Setting_PaipanFromSave = false;
            AddUpdateAppSettings("Setting_PaipanFromSave", Setting_PaipanFromSave.ToString());

            Setting_Province = "广东省";
            AddUpdateAppSettings("Setting_Province", Setting_Province);
            Setting_City = "深圳市";
            AddUpdateAppSettings("Setting_City", Setting_City);
            Setting_Country = "南山区";
            AddUpdateAppSettings("Setting_Country", Setting_Country);
            Setting_Sex = "男";
            AddUpdateAppSettings("Setting_Sex", Setting_Sex);
            Setting_TrueTime = true;
            AddUpdateAppSettings("Setting_TrueTime", Setting_TrueTime.ToString());
            Setting_Xiaoyun = 1;
            AddUpdateAppSettings("Setting_Xiaoyun", Setting_Xiaoyun.ToString());

            Setting_RenYuanfenyeMode = 1;
            AddUpdateAppSettings("Setting_RenYuanfenyeMode", Setting_RenYuanfenyeMode.ToString());
            Setting_DpiScaleRate = 100;
            AddUpdateAppSettings("Setting_DpiScaleRate", Setting_DpiScaleRate.ToString());

            Setting_comboboxCanWrite = true;
            AddUpdateAppSettings("Setting_comboboxCanWrite", Setting_comboboxCanWrite.ToString());
            Setting_GejuPanCanRefresh = true;
            AddUpdateAppSettings("Setting_GejuPanCanRefresh", Setting_GejuPanCanRefresh.ToString());

            Setting_CountryLongitude = 113.92;
            AddUpdateAppSettings("Setting_CountryLongitude", Setting_CountryLongitude.ToString());

            //************************************
            //字型项
            string[] arraySettingString = { "Setting_DrawMain", "Setting_Highlight", "Setting_YYWX", "Setting_Canggan", "Setting_Remark", "Setting_RightInfo", "Setting_Interface_Yuliu", "Setting_Rizhu" };
            // The four arrays are parallel: index i gives the key prefix, font name, style and
            // colour of one drawing element, so they must keep the same length and order.
            string[] arrayFontName = { "宋体", "宋体", "宋体", "宋体", "宋体", "宋体", "宋体", "宋体"};
           FontStyle[] arrayFontStyle = { FontStyle.Regular, FontStyle.Regular, FontStyle.Regular, FontStyle.Regular, FontStyle.Regular, FontStyle.Regular, FontStyle.Regular, FontStyle.Bold };
            Color[] arrayColor = { Color.DarkSlateGray, Color.Red, Color.DarkRed, Color.DarkSlateGray, Color.DarkSlateGray, Color.DarkSlateGray, Color.DarkSlateGray, Color.DarkRed };

            //处理内部变量
            Setting_DrawMain_FontType = arrayFontName[0];
            Setting_DrawMain_FontStyle = arrayFontStyle[0];
            Setting_DrawMain_FontBrush = new SolidBrush(arrayColor[0]);

            Setting_Highlight_FontType = arrayFontName[1];
            Setting_Highlight_FontStyle = arrayFontStyle[1];
            Setting_Highlight_FontBrush = new SolidBrush(arrayColor[1]);

            Setting_YYWX_FontType = arrayFontName[2];
            Setting_YYWX_FontStyle = arrayFontStyle[2];
            Setting_YYWX_FontBrush = new SolidBrush(arrayColor[2]);

            Setting_Canggan_FontType = arrayFontName[3];
            Setting_Canggan_FontStyle = arrayFontStyle[3];
            Setting_Canggan_FontBrush = new SolidBrush(arrayColor[3]);

            Setting_Remark_FontType = arrayFontName[4];
            Setting_Remark_FontStyle = arrayFontStyle[4];
            Setting_Remark_FontBrush = new SolidBrush(arrayColor[4]);

            Setting_RightInfo_FontType = arrayFontName[5];
            Setting_RightInfo_FontStyle = arrayFontStyle[5];
            Setting_RightInfo_FontBrush = new SolidBrush(arrayColor[5]);

            // Index 6, the Setting_Interface_Yuliu entry, sets no field here; it reaches the file
            // only through the loop below, while the interface font fields are set separately.
            Setting_Rizhu_FontType = arrayFontName[7];
            Setting_Rizhu_FontStyle = arrayFontStyle[7];
            Setting_Rizhu_FontBrush = new SolidBrush(arrayColor[7]);

            //输出存储设置
            for (int i = 0; i <= 7; i++) {
                // The bound 7 is the last index of the eight-entry arrays; each pass writes three
                // keys, e.g. i = 7 writes Setting_Rizhu_FontType as 宋体, Setting_Rizhu_FontStyle as
                // 1 and Setting_Rizhu_FontBrush as DarkRed's ARGB integer.
                FontSendToSettingFile(arraySettingString[i], arrayFontName[i], arrayFontStyle[i], arrayColor[i]);
            }

            //界面字体
            Setting_Interface_FontType = "宋体";
            Setting_Interface_FontSize = 16;

            AddUpdateAppSettings("Setting_Interface_FontType", Setting_Interface_FontType);
            AddUpdateAppSettings("Setting_Interface_FontSize", Setting_Interface_FontSize.ToString());

            Setting_ShowRightInfo = true;
            AddUpdateAppSettings("Setting_ShowRightInfo", Setting_ShowRightInfo.ToString());

            //框线颜色
            Setting_FrameLineColor = Color.Gray;
            AddUpdateAppSettings("Setting_FrameLineColor", Setting_FrameLineColor.ToArgb().ToString());
            Setting_FrameBackBrush = new SolidBrush(Color.White);
            AddUpdateAppSettings("Setting_FrameBackBrush", Setting_FrameBackBrush.Color.ToArgb().ToString());
            // The three-argument FromArgb takes red, green and blue and sets alpha to 255, so the
            // stored integer is an opaque colour.
            Setting_FrameImportantBackBrush = new SolidBrush(Color.FromArgb(255, 239, 242));
            AddUpdateAppSettings("Setting_FrameImportantBackBrush", Setting_FrameImportantBackBrush.Color.ToArgb().ToString());

            //主题色
            Setting_ThemeSelected = 1;
            AddUpdateAppSettings("Setting_ThemeSelected", Setting_ThemeSelected.ToString());
        }

        /// <summary>
        /// 新的Theme行文件字体处理
        /// </summary>
        /// <param name="settingPrefix"></param>
        /// <param name="fontName"></param>
        /// <param name="fontStyle"></param>
        /// <param name="fontBrushColor"></param>
        internal static void FontSendToSettingFile(string settingPrefix, string fontName, FontStyle fontStyle, Color fontBrushColor) {
            //将指定要素的字体信息刷到设置文件中      
            AddUpdateAppSettings(settingPrefix + "_FontType", fontName);
            // Convert.ToInt32 on the enum gives its flag value, e.g. Bold is written as "1" and
            // Regular as "0", the form the startup read casts back to FontStyle.
            AddUpdateAppSettings(settingPrefix + "_FontStyle", Convert.ToInt32(fontStyle).ToString());
            // ToArgb packs alpha, red, green and blue into one signed integer, which is negative
            // for any opaque colour because alpha 255 sets the top bit.
            AddUpdateAppSettings(settingPrefix + "_FontBrush", fontBrushColor.ToArgb().ToString());
        }



        //*******************************************************************************
        //通用设置**
        //*******************************************************************************
        /// <summary>
        /// 最后操作设置
        /// </summary>
        internal static void AppSettings_Operate() {
        }

        /// <summary>
        /// 读取设置文件对应键的内容
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        internal static string ReadSetting(string key) {
            try {
                // For a missing key the indexer returns null, so reading Value throws a
                // NullReferenceException; that is not a ConfigurationErrorsException, so it leaves
                // this method and at startup reaches the catch that resets everything.
                string result = configFile.AppSettings.Settings[key].Value;
                // A key that exists with a null value starts a full reset, and the null is still
                // returned to the caller afterwards.
                if (result == null) {
                    Reset_Setting();
                }
                return result;
            }
            catch (ConfigurationErrorsException) {
                // Returning null here makes the startup read yield false or 0 for converted
                // values, or throw on ToString for text values.
                return null;
            }
        }
        /// <summary>
        /// 对应键的存储新值
        /// </summary>
        /// <param name="key">项名</param>
        /// <param name="value">项值</param>
        internal static void AddUpdateAppSettings(string key, string value) {
            try {
                var settings = configFile.AppSettings.Settings;
                //检索是否有对应键值
                if (settings[key] == null) {
                    // A null lookup means the key is absent, so it is added; otherwise the
                    // existing element's value is replaced, so a key never appears twice.
                    settings?.Add(key, value);
                }
                else {
                    settings[key].Value = value;
                }

                //保存并刷新
                configFile.Save(ConfigurationSaveMode.Modified);
                // After the save above writes the change to disk, RefreshSection makes
                // ConfigurationManager discard its cached appSettings section so its next read
                // loads it again; a configuration error is caught and ignored.
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException) {
            }
        }

        /// <summary>
        /// 删除键
        /// </summary>
        /// <param name="key"></param>
        internal static void RemoveSetting(string key) {
            // Unlike AddUpdateAppSettings, a configuration error here is reported to the user
            // instead of being silently caught.
            try {
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null) {
                    // A missing key only brings up a message; the file is still saved afterwards.
                    MessageBox.Show("没有发现要删除的设置" + key);
                }
                else {
                    settings?.Remove(key);
                }
                configFile.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException) {
                MessageBox.Show("删除设置" + key + "失败");
            }

        }


        /// <summary>
        /// Applies Setting_comboboxCanWrite to fourteen date and time combo boxes on the two forms
        /// held by Program: DropDown lets the user type a value, DropDownList limits the choice to
        /// listed items. Both forms must already exist when this runs, and it has to be called
        /// again after the setting changes.
        /// </summary>
        internal static void Combox_Canwrite() {
            if (Setting_comboboxCanWrite == true) {
                Program.Birthday_MainWindow_NewForm.ComboBox_GLYear.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Birthday_MainWindow_NewForm.ComboBox_GLMonth.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Birthday_MainWindow_NewForm.ComboBox_GLDay.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Birthday_MainWindow_NewForm.ComboBox_GLHour.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Birthday_MainWindow_NewForm.ComboBox_GLMinute.DropDownStyle = ComboBoxStyle.DropDown;

                Program.Birthday_MainWindow_NewForm.ComboBox_NLYear.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Birthday_MainWindow_NewForm.ComboBox_NLMonth.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Birthday_MainWindow_NewForm.ComboBox_NLDay.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Birthday_MainWindow_NewForm.ComboBox_NLHour.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Birthday_MainWindow_NewForm.ComboBox_NLMinute.DropDownStyle = ComboBoxStyle.DropDown;

                Program.Plate_Main_NewForm.ComboBox_Liunian.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Plate_Main_NewForm.ComboBox_Liuyue.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Plate_Main_NewForm.ComboBox_Liuri.DropDownStyle = ComboBoxStyle.DropDown;
                Program.Plate_Main_NewForm.ComboBox_Liushi.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else {
                Program.Birthday_MainWindow_NewForm.ComboBox_GLYear.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Birthday_MainWindow_NewForm.ComboBox_GLMonth.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Birthday_MainWindow_NewForm.ComboBox_GLDay.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Birthday_MainWindow_NewForm.ComboBox_GLHour.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Birthday_MainWindow_NewForm.ComboBox_GLMinute.DropDownStyle = ComboBoxStyle.DropDownList;

                Program.Birthday_MainWindow_NewForm.ComboBox_NLYear.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Birthday_MainWindow_NewForm.ComboBox_NLMonth.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Birthday_MainWindow_NewForm.ComboBox_NLDay.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Birthday_MainWindow_NewForm.ComboBox_NLHour.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Birthday_MainWindow_NewForm.ComboBox_NLMinute.DropDownStyle = ComboBoxStyle.DropDownList;

                Program.Plate_Main_NewForm.ComboBox_Liunian.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Plate_Main_NewForm.ComboBox_Liuyue.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Plate_Main_NewForm.ComboBox_Liuri.DropDownStyle = ComboBoxStyle.DropDownList;
                Program.Plate_Main_NewForm.ComboBox_Liushi.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

    }



}
