-- Reference data that Module_SQliteDatabase.input_SQliteDatabase loads into mdbDataSet_AppRun.
-- The build turns this text into Appdata/appData.db3 with the sqlcipher command (see Xfbz.csproj).
-- Tables read with "Select *" are read by column position; the texts are short notes written for
-- this project.

-- Working tables: the ten stems and twelve branches with their elements, and the ten gods.
CREATE TEMP TABLE G AS WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 9)
  SELECT i, substr('甲乙丙丁戊己庚辛壬癸', i + 1, 1) AS g, substr('木火土金水', i / 2 + 1, 1) AS wx FROM n;
CREATE TEMP TABLE Z AS WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 11)
  SELECT i, substr('子丑寅卯辰巳午未申酉戌亥', i + 1, 1) AS z, substr('水土木木土火火土金金土水', i + 1, 1) AS wx,
    instr('甲乙丙丁戊己庚辛壬癸', substr('癸己甲乙戊丙丁己庚辛戊壬', i + 1, 1)) - 1 AS bq,
    substr('冬冬春春春夏夏夏秋秋秋冬', i + 1, 1) AS season FROM n;
-- SS(a, b, ss): the ten god of stem b seen from day stem a.
CREATE TEMP TABLE SS AS SELECT a.i AS a, b.i AS b,
  substr('比肩劫财食神伤官偏财正财七杀正官偏印正印', ((b.i / 2 - a.i / 2 + 5) % 5 * 2 + (a.i % 2 <> b.i % 2)) * 2 + 1, 2) AS ss
  FROM G a, G b;

-- True solar time: one row per county with its longitude in decimal degrees east.
CREATE TABLE TrueSolarTime_Citys(ID INTEGER PRIMARY KEY AUTOINCREMENT, 省 TEXT, 市 TEXT, 县 TEXT, 经度 REAL);
INSERT INTO TrueSolarTime_Citys(省, 市, 县, 经度) VALUES
('广东省', '深圳市', '南山区', 113.93), ('广东省', '深圳市', '福田区', 114.05), ('广东省', '深圳市', '罗湖区', 114.13),
('广东省', '深圳市', '宝安区', 113.88), ('广东省', '广州市', '越秀区', 113.27), ('广东省', '广州市', '天河区', 113.36),
('广东省', '广州市', '番禺区', 113.38), ('广东省', '珠海市', '香洲区', 113.54), ('广东省', '汕头市', '金平区', 116.70),
('广东省', '湛江市', '赤坎区', 110.37),
('北京市', '北京市', '东城区', 116.42), ('北京市', '北京市', '西城区', 116.37), ('北京市', '北京市', '朝阳区', 116.44),
('北京市', '北京市', '海淀区', 116.30),
('上海市', '上海市', '黄浦区', 121.49), ('上海市', '上海市', '徐汇区', 121.44), ('上海市', '上海市', '浦东新区', 121.54),
('浙江省', '杭州市', '上城区', 120.17), ('浙江省', '杭州市', '西湖区', 120.13), ('浙江省', '宁波市', '海曙区', 121.55),
('浙江省', '温州市', '鹿城区', 120.66),
('四川省', '成都市', '锦江区', 104.08), ('四川省', '成都市', '武侯区', 104.04), ('四川省', '绵阳市', '涪城区', 104.74),
('四川省', '乐山市', '市中区', 103.76),
('湖北省', '武汉市', '江岸区', 114.31), ('湖北省', '武汉市', '武昌区', 114.32), ('湖北省', '宜昌市', '西陵区', 111.29),
('陕西省', '西安市', '新城区', 108.96), ('陕西省', '西安市', '雁塔区', 108.95), ('陕西省', '宝鸡市', '渭滨区', 107.15),
('黑龙江省', '哈尔滨市', '道里区', 126.62), ('黑龙江省', '大兴安岭地区', '漠河市', 122.54),
('新疆维吾尔自治区', '乌鲁木齐市', '天山区', 87.62), ('新疆维吾尔自治区', '喀什地区', '喀什市', 75.99);

-- One column pair per province ("<省>下辖市级单位", "<省>下辖县级单位"), one (city, county) pair per
-- row, as Birthday_QuicklyInput_Division_Form.SearchDivision reads it; unused cells are empty.
CREATE TEMP TABLE R AS SELECT 省, 市, 县,
  (SELECT count(*) FROM TrueSolarTime_Citys b WHERE b.省 = a.省 AND b.ID <= a.ID) AS n FROM TrueSolarTime_Citys a;
CREATE TABLE TrueSolarTime_Countrys(ID INTEGER PRIMARY KEY,
  广东省下辖市级单位 TEXT, 广东省下辖县级单位 TEXT, 北京市下辖市级单位 TEXT, 北京市下辖县级单位 TEXT,
  上海市下辖市级单位 TEXT, 上海市下辖县级单位 TEXT, 浙江省下辖市级单位 TEXT, 浙江省下辖县级单位 TEXT,
  四川省下辖市级单位 TEXT, 四川省下辖县级单位 TEXT, 湖北省下辖市级单位 TEXT, 湖北省下辖县级单位 TEXT,
  陕西省下辖市级单位 TEXT, 陕西省下辖县级单位 TEXT, 黑龙江省下辖市级单位 TEXT, 黑龙江省下辖县级单位 TEXT,
  新疆维吾尔自治区下辖市级单位 TEXT, 新疆维吾尔自治区下辖县级单位 TEXT);
INSERT INTO TrueSolarTime_Countrys SELECT DISTINCT o.n,
  ifnull((SELECT 市 FROM R WHERE 省 = '广东省' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '广东省' AND n = o.n), ''),
  ifnull((SELECT 市 FROM R WHERE 省 = '北京市' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '北京市' AND n = o.n), ''),
  ifnull((SELECT 市 FROM R WHERE 省 = '上海市' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '上海市' AND n = o.n), ''),
  ifnull((SELECT 市 FROM R WHERE 省 = '浙江省' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '浙江省' AND n = o.n), ''),
  ifnull((SELECT 市 FROM R WHERE 省 = '四川省' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '四川省' AND n = o.n), ''),
  ifnull((SELECT 市 FROM R WHERE 省 = '湖北省' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '湖北省' AND n = o.n), ''),
  ifnull((SELECT 市 FROM R WHERE 省 = '陕西省' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '陕西省' AND n = o.n), ''),
  ifnull((SELECT 市 FROM R WHERE 省 = '黑龙江省' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '黑龙江省' AND n = o.n), ''),
  ifnull((SELECT 市 FROM R WHERE 省 = '新疆维吾尔自治区' AND n = o.n), ''), ifnull((SELECT 县 FROM R WHERE 省 = '新疆维吾尔自治区' AND n = o.n), '')
  FROM R o ORDER BY o.n;

CREATE TABLE TrueSolarTime_Diff(ID INTEGER PRIMARY KEY);

-- Patterns: ID, name, sources, rank, wealth, comment, 三命通会 note, 渊海子平 note, verse, (unused), link.
CREATE TABLE Geju_Panduan(ID INTEGER PRIMARY KEY, 格局 TEXT, 出处 TEXT, 贵贱 TEXT, 贫富 TEXT, 判语 TEXT,
  三命通会 TEXT, 渊海子平 TEXT, 歌诀 TEXT, 备用 TEXT, 链接 TEXT);
INSERT INTO Geju_Panduan(格局, 出处, 贵贱, 贫富, 判语, 三命通会, 渊海子平, 歌诀, 备用, 链接) VALUES
('正官格', '《三命通会》《渊海子平》', '大贵', '中富', '月令正官透出，身强而有财印相扶者，为人端正，宜仕途。',
  '提要：正官以月令为重，喜财生官、印护官，忌伤官见官与官杀混杂。', '提要：官星有气，日主健旺，不见刑冲破害，方为清贵。', '官星得用身又强，财印相扶福自长。', '', '暂无'),
('七杀格', '《三命通会》《渊海子平》', '中贵', '小富', '月令七杀，身强有制则化为权威；身弱无制则多灾厄。',
  '提要：七杀宜制宜化，食神制杀或印绶化杀皆可成格。', '提要：杀重身轻，终身有损；身杀两停，威权显达。', '七杀有制化为权，身强遇之贵可言。', '', '暂无'),
('正财格', '《三命通会》《渊海子平》', '小贵', '大富', '月令正财，身旺能任其财，主勤俭持家、积累有成。',
  '提要：正财喜身强，喜食伤生财，忌比劫分夺。', '提要：财多身弱，富屋贫人；身财两停，富足可期。', '身强财旺福根深，比劫不来守得金。', '', '暂无'),
('偏财格', '《三命通会》《渊海子平》', '小贵', '大富', '月令偏财，主慷慨豪爽，善于经营，财来财去。',
  '提要：偏财为众人之财，身强方能得之，忌比劫争夺。', '提要：偏财透出不逢劫，主得外来之财。', '偏财得位喜身强，慷慨经营事业昌。', '', '暂无'),
('正印格', '《三命通会》《渊海子平》', '中贵', '小富', '月令正印，主仁慈好学，得长辈庇护，宜文教。',
  '提要：印绶喜官星相生，忌财星坏印。', '提要：印绶得官，清贵之格；财多破印，学业难成。', '印绶逢官名利全，财星坏印反生愆。', '', '暂无'),
('偏印格', '《三命通会》', '小贵', '小富', '月令偏印，主思虑精深，偏于技艺、玄学之类。',
  '提要：偏印忌见食神，谓之枭神夺食，得偏财制之为吉。', '提要：偏印有制，可成技艺之名。', '枭神得制艺精通，夺食无财事少功。', '', '暂无'),
('食神格', '《三命通会》《渊海子平》', '小贵', '中富', '月令食神，主性情温和，衣食丰足，多才艺。',
  '提要：食神喜身强生财，忌枭神夺食。', '提要：食神有气胜财官，主福寿。', '食神生财福禄长，不逢枭印寿而康。', '', '暂无'),
('伤官格', '《三命通会》《渊海子平》', '其他', '其他', '月令伤官，主聪明傲物，才华外露，宜佩印或生财。',
  '提要：伤官喜佩印、生财，最忌见官。', '提要：伤官伤尽复生财，方为吉论。', '伤官佩印贵堪夸，见官为祸莫轻加。', '', '暂无'),
('建禄格', '《三命通会》《渊海子平》', '中贵', '小富', '月令为日干之禄，身旺自立，宜财官为用。',
  '提要：建禄无祖财，多白手起家，喜财官透出。', '提要：禄逢财官，身旺有依，可致富贵。', '建禄逢财又见官，白手成家福自宽。', '', '暂无'),
('月刃格', '《三命通会》', '其他', '其他', '月令为日干之刃，性刚烈，宜官杀制刃为用。',
  '提要：阳刃喜官杀制伏，忌冲刃。', '提要：刃杀相停，可掌兵权。', '月刃刚强喜杀官，制伏得宜显威权。', '', '暂无');

-- Stars: the names the engine emits; only 神煞名, 解释 and HelpUrl are read.
CREATE TABLE Stars_ListDetail(ID INTEGER PRIMARY KEY, 神煞名 TEXT, Name TEXT, 解释 TEXT, HelpUrl TEXT);
INSERT INTO Stars_ListDetail(神煞名, Name, 解释, HelpUrl) VALUES
('天乙贵人', 'Tianyi Guiren', '以日干或年干查四柱地支，如甲戊庚见丑未。主得人扶助，逢凶化吉。', '暂无'),
('天德贵人', 'Tiande Guiren', '以月支查天干，如寅月见丁。主心性仁厚，可化灾厄。', '暂无'),
('月德贵人', 'Yuede Guiren', '以月支三合局查天干，如寅午戌月见丙。主福厚，遇难呈祥。', '暂无'),
('三奇贵人', 'Sanqi Guiren', '天干顺见甲戊庚、乙丙丁或壬癸辛。主才识过人，胸怀宽广。', '暂无'),
('驿马', 'Yima', '以年支或日支三合局查其冲位，如申子辰见寅。主奔波迁动、远行。', '暂无'),
('勾煞', 'Gousha', '以年支查命前三辰，与绞煞同论。主牵连、是非口舌。', '暂无'),
('绞煞', 'Jiaosha', '以年支查命后三辰，与勾煞同论。主纠缠、诉讼之扰。', '暂无'),
('劫煞', 'Jiesha', '以年支或日支三合局查，如申子辰见巳。主破耗意外，亦主机敏。', '暂无'),
('亡神', 'Wangshen', '以年支或日支三合局查，如申子辰见亥。主心机深沉，亦主失落。', '暂无'),
('文昌贵人', 'Wenchang Guiren', '以日干查地支，如甲见巳、乙见午。主聪明好学，利文书考试。', '暂无'),
('华盖', 'Huagai', '三合局之墓库，如申子辰见辰。主孤高清雅，近艺术与宗教。', '暂无'),
('桃花', 'Taohua', '三合局之沐浴，如申子辰见酉。主人缘与风流。', '暂无'),
('羊刃', 'Yangren', '日干禄前一位，如甲见卯。主刚烈果断，过则伤身。', '暂无'),
('禄神', 'Lushen', '日干临官之支，如甲见寅。主衣禄俸禄。', '暂无'),
('将星', 'Jiangxing', '三合局之中神，如申子辰见子。主权柄与统领之能。', '暂无'),
('孤辰', 'Guchen', '以年支查，如亥子丑见寅。主孤独，男命尤忌。', '暂无'),
('寡宿', 'Guasu', '以年支查，如亥子丑见戌。主孤寡，女命尤忌。', '暂无'),
('红艳煞', 'Hongyan Sha', '以日干查地支，如甲见午。主多情。', '暂无'),
('灾煞', 'Zaisha', '三合局将星之冲位，如申子辰见午。主血光灾厄。', '暂无'),
('天医', 'Tianyi', '月支前一位，如寅月见丑。主健康，与医药有缘。', '暂无');

-- 简断 (Panduan_Form.OpenSZDescribedatabase): column 1 is the key it builds.
-- 六X日 + hour pillar + 时断: the hour stem follows from the day stem; columns 4-9 begin with the six
-- day pillars of that stem (X + branch).
CREATE TABLE JianDauan_ShizhuRizhuDuan(ID INTEGER PRIMARY KEY, 标题 TEXT, 歌诀 TEXT, 总论 TEXT,
  详论1 TEXT, 详论2 TEXT, 详论3 TEXT, 详论4 TEXT, 详论5 TEXT, 详论6 TEXT, 五言绝句 TEXT, 七言绝句 TEXT, 西江月 TEXT);
CREATE TEMP TABLE H AS SELECT d.i AS s, d.g AS dg, d.wx AS dwx, h.g || z.z AS hp, h.g || h.wx AS hgx, z.z || z.wx AS hzx,
  z.i AS hz, a.ss AS hss, b.ss AS zss
  FROM G d, Z z, G h, SS a, SS b
  WHERE h.i = (d.i % 5 * 2 + z.i) % 10 AND a.a = d.i AND a.b = h.i AND b.a = d.i AND b.b = z.bq;
CREATE TEMP TABLE D AS WITH RECURSIVE k(k) AS (SELECT 0 UNION ALL SELECT k + 1 FROM k WHERE k < 5)
  SELECT H.*, k, dg || z.z AS dp, z.i AS dz FROM H, k, Z z WHERE z.i = (s + 10 * k) % 12;
CREATE TEMP TABLE DX AS SELECT s, hp, k, dp || '日' || hp || '时：日坐' || (SELECT z || wx FROM Z WHERE i = dz) || '，时逢' || hp || '，'
  || CASE WHEN abs(dz - hz) = 6 THEN '日时相冲，主变动。' WHEN (dz + hz) % 12 = 1 THEN '日时六合，主和顺。'
     WHEN dz = hz THEN '日时同支。' ELSE '日时无冲合。' END AS t FROM D;
INSERT INTO JianDauan_ShizhuRizhuDuan(标题, 歌诀, 总论, 详论1, 详论2, 详论3, 详论4, 详论5, 详论6, 五言绝句, 七言绝句, 西江月)
  SELECT '六' || dg || '日' || hp || '时断',
    '六' || dg || '日' || hp || '时：时上' || hgx || '为' || hss || '，时支' || hzx || '本气为' || zss || '。',
    '六' || dg || '日' || hp || '时总论：日主' || dg || dwx || '，以时干' || hss || '、时支' || zss || '论晚景与子息。',
    (SELECT t FROM DX WHERE DX.s = H.s AND DX.hp = H.hp AND k = 0), (SELECT t FROM DX WHERE DX.s = H.s AND DX.hp = H.hp AND k = 1),
    (SELECT t FROM DX WHERE DX.s = H.s AND DX.hp = H.hp AND k = 2), (SELECT t FROM DX WHERE DX.s = H.s AND DX.hp = H.hp AND k = 3),
    (SELECT t FROM DX WHERE DX.s = H.s AND DX.hp = H.hp AND k = 4), (SELECT t FROM DX WHERE DX.s = H.s AND DX.hp = H.hp AND k = 5),
    dg || '日' || hp || '时，时上见' || hss || '。',
    '六' || dg || '日' || hp || '时，' || hzx || '为' || zss || '之地。',
    '六' || dg || '日' || hp || '时：' || hgx || '临' || hzx || '。'
  FROM H ORDER BY s, hz;

-- 月支 + 月XY日断: the day stem pair born in a month.
CREATE TABLE JianDauan_YuezhiRiganDuan(ID INTEGER PRIMARY KEY, 标题 TEXT, 断 TEXT);
INSERT INTO JianDauan_YuezhiRiganDuan(标题, 断)
  SELECT z.z || '月' || a.g || b.g || '日断', a.g || b.g || '日生于' || z.z || '月（' || z.season || '季），日干属' || a.wx || '，月令' || z.z || z.wx || '。'
  FROM Z z, G a, G b WHERE a.i % 2 = 0 AND b.i = a.i + 1 ORDER BY a.i, z.i;

-- 日柱 + 日断: the sixty day pillars.
CREATE TABLE JianDauan_RizhuDuan(ID INTEGER PRIMARY KEY, 标题 TEXT, 断语 TEXT, 性情 TEXT, 六亲 TEXT, 运程 TEXT);
INSERT INTO JianDauan_RizhuDuan(标题, 断语, 性情, 六亲, 运程)
  WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 59)
  SELECT g.g || z.z || '日断', g.g || z.z || '日：日主' || g.g || g.wx || '坐' || z.z || z.wx || '，坐下本气为' || s.ss || '。',
    g.g || z.z || '日性情：以日主' || g.wx || '之性论之。', g.g || z.z || '日六亲：日支为配偶宫，见' || s.ss || '。',
    g.g || z.z || '日运程：喜忌以全局旺衰定之。'
  FROM n, G g, Z z, SS s WHERE g.i = n.i % 10 AND z.i = n.i % 12 AND s.a = g.i AND s.b = z.bq ORDER BY n.i;

-- 日干 + 五行 + 生 + 月支 + 月断.
CREATE TABLE JianDauan_RiganWuxingYuezhi(ID INTEGER PRIMARY KEY, 标题 TEXT, 断 TEXT);
INSERT INTO JianDauan_RiganWuxingYuezhi(标题, 断)
  SELECT '日干' || g.wx || '生' || z.z || '月断', '日干属' || g.wx || '，生于' || z.z || '月（' || z.season || '季），月令' || z.wx || '。'
  FROM G g, Z z WHERE g.i % 2 = 0 ORDER BY g.i, z.i;
