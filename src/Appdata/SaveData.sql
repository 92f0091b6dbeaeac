-- Template of the user database: Program.CopyDBfile copies the built SaveData.db3 into the user folder.
-- Column order matters: the readers take the columns by position.
CREATE TABLE BaziSavedata(id INTEGER PRIMARY KEY AUTOINCREMENT, 客户姓名 TEXT, 性别 TEXT, 省 TEXT, 市 TEXT, 县 TEXT, 输入经度 TEXT, 公历生日 TEXT, 是否真太阳时排盘 TEXT, 是否使用经度 TEXT, 八字 TEXT, 排盘日期 TEXT, 备注 TEXT);
-- One saved birth-date chart (the default chart), as Birthday_SaveToDatabase_Form writes it: the start from
-- the last saved chart (Setting_PaipanFromSave) reads the newest row, so the template holds one.
INSERT INTO BaziSavedata(客户姓名,性别,省,市,县,输入经度,公历生日,是否真太阳时排盘,是否使用经度,八字,排盘日期,备注) VALUES('某人','男','广东省','深圳市','南山区','113.93','2000-01-01T12:00:00','True','False','己卯丙子戊午戊午','2000-01-01T12:00:00','');
CREATE TABLE BaziSaveGZ(id INTEGER PRIMARY KEY AUTOINCREMENT, 客户姓名 TEXT, 性别 TEXT, 八字 TEXT, 排盘日期 TEXT, 备注 TEXT);
-- The CREATE TABLE text of Module_RenyuanSilingFenye.ReCreatDataBase, filled with the 三命通会 preset (month 1 = 子月).
CREATE TABLE FenyeMode_DIY(ID INTEGER PRIMARY KEY AUTOINCREMENT,Month nvarchar(255),Fenyeshu varchar(255),FenyeWX1 nvarchar(255),FenyeTS1 varchar(255),FenyeWX2 nvarchar(255),FenyeTS2 varchar(255),FenyeWX3 nvarchar(255),FenyeTS3 varchar(255),FenyeWX4 nvarchar(255),FenyeTS4 varchar(255));
INSERT INTO FenyeMode_DIY(Month,Fenyeshu,FenyeWX1,FenyeTS1,FenyeWX2,FenyeTS2,FenyeWX3,FenyeTS3,FenyeWX4,FenyeTS4) VALUES
('子','2','壬水','7','癸水','23','','','',''),
('丑','3','癸水','7','庚金','5','己土','18','',''),
('寅','3','艮土','5','丙火','5','甲木','20','',''),
('卯','2','甲木','7','乙木','23','','','',''),
('辰','3','乙木','7','壬水','5','戊土','18','',''),
('巳','3','戊土','7','庚金','5','丙火','18','',''),
('午','2','丙火','7','丁火','23','','','',''),
('未','3','丁火','7','甲木','5','己土','18','',''),
('申','3','坤土','5','壬水','5','庚金','20','',''),
('酉','2','庚金','7','辛金','23','','','',''),
('戌','3','辛金','7','丙火','5','戊土','18','',''),
('亥','3','戊土','5','甲木','5','壬水','20','','');
