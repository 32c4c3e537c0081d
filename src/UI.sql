-- 恒远UI数据处理系统 数据库结构 (SQLite). 程序启动时若 UI.db 不存在，按本文件建库。
-- 日期为 TEXT yyyy-MM-dd，时间为 TEXT yyyy-MM-dd HH:mm:ss，金额为 DECIMAL。

-- ===== 流水、项目、用户、月结存 =====
CREATE TABLE daily_data (ycode TEXT NOT NULL UNIQUE, yDate TEXT NOT NULL, yName TEXT,
  yZong DECIMAL(18,2) NOT NULL DEFAULT 0, yShenHeUser TEXT, yJingBanUser TEXT, yUpdateUser TEXT,
  yUpdateDate TEXT, CreateUser TEXT, CreateDate TEXT, yType TEXT, ProjectCode TEXT NOT NULL, AccountNo TEXT,
  yleibie TEXT, yShuoMing TEXT, yMemo TEXT, id INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE INDEX ix_daily_proj_date ON daily_data(ProjectCode, yDate);
CREATE TABLE users (usercode TEXT PRIMARY KEY, username TEXT NOT NULL, usertype TEXT, projectcode TEXT,
  userRealNameID TEXT, userRealName TEXT, userpswsalt TEXT, userpsw TEXT, userphone TEXT, useremail TEXT,
  usermemo TEXT, userUpdateUser TEXT, userUpdateDate TEXT, CreateUser TEXT, CreateDate TEXT);
CREATE TABLE tProject (ProjectCode TEXT PRIMARY KEY, ProjectName TEXT NOT NULL, ProjectMemo TEXT,
  isNeedJieCun TEXT DEFAULT '0', ProjectStartDate TEXT, shangqijieyu DECIMAL(18,2) NOT NULL DEFAULT 0,
  CreateUser TEXT, CreateDate TEXT, UpdateUser TEXT, UpdateDate TEXT, isStartLog TEXT DEFAULT '0');
CREATE TABLE m_jieyu (month INTEGER NOT NULL, shangqijieyu DECIMAL(18,2) NOT NULL DEFAULT 0,
  benqizong DECIMAL(18,2) NOT NULL DEFAULT 0, benqijieyu DECIMAL(18,2) NOT NULL DEFAULT 0, updatedate TEXT,
  updateuser TEXT, projectcode TEXT NOT NULL, b1 TEXT, b2 TEXT, d1 DECIMAL(18,2), d2 DECIMAL(18,2),
  id INTEGER PRIMARY KEY AUTOINCREMENT, UNIQUE(projectcode, month));
CREATE TABLE rptFormat (name TEXT PRIMARY KEY, decription TEXT, content TEXT, dGuid INTEGER);
CREATE VIEW sampleflow AS SELECT * FROM daily_data;
-- 只读的名称列表（TDailyManage 的单参数 GetTags/GetFenLeis/GetJingBanRens/GetWangLaiFangs/GetAccountNos）
CREATE VIEW TAG AS SELECT DISTINCT yName AS TAGNAME, ProjectCode FROM daily_data;
CREATE VIEW FENLEI AS SELECT DISTINCT yleibie AS FENLEINAME, ProjectCode FROM daily_data;
CREATE VIEW JINGBANREN AS SELECT DISTINCT yJingBanUser AS JINGBANREN, ProjectCode FROM daily_data;
CREATE VIEW WLFANG AS SELECT DISTINCT yType AS WANGLAIFTO, ProjectCode FROM daily_data;
CREATE VIEW account AS SELECT dNO AS ACCOUNTNo, ProjectCode FROM TAccount;
-- 项目（单项目，启用日期首次使用时设定）与管理员 admin / admin123
INSERT INTO tProject (ProjectCode, ProjectName, ProjectMemo, CreateUser) VALUES ('XM0001', '默认项目', '', 'admin');
INSERT INTO users (usercode, username, usertype, projectcode, userRealNameID, userRealName, userpswsalt, userpsw,
  CreateUser) VALUES ('US0001', 'admin', 'Admin', 'XM0001', '', '', 'Hy7k2Q', 'B454BF465D85DF98A1D65B220AE1714E', 'admin');

-- ===== 往来单位、项目科目、人员、部门、款项方式 =====
CREATE TABLE TAccount (dNO TEXT PRIMARY KEY, dName TEXT NOT NULL, dAccount DECIMAL(18,2) NOT NULL DEFAULT 0,
  dAccountNumber TEXT, dMemo TEXT, ProjectCode TEXT NOT NULL, CreateUser TEXT, CreateDate TEXT,
  dUpdateUser TEXT, dUpdateDate TEXT, dGuid INTEGER);
CREATE TABLE TCustomer (sNO TEXT NOT NULL UNIQUE, sSupplyName TEXT NOT NULL, sContactName TEXT,
  sShangQiJieYu DECIMAL(18,2) NOT NULL DEFAULT 0, sPhone TEXT, sAddress TEXT, sShortSupplyName TEXT, sMemo TEXT,
  ProjectCode TEXT NOT NULL, sUpdateUser TEXT, sUpdateDate TEXT, CreateUser TEXT, CreateDate TEXT,
  sFpShangQi DECIMAL(18,2) NOT NULL DEFAULT 0, sFenLeiNo TEXT, AreaNo TEXT, innerNo TEXT,
  sGuid INTEGER PRIMARY KEY AUTOINCREMENT);

-- ===== 记账分类字典 =====
