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
CREATE TABLE TAccount (dNO TEXT NOT NULL UNIQUE, dName TEXT NOT NULL, dAccount DECIMAL(18,2) NOT NULL DEFAULT 0,
  dAccountNumber TEXT, dMemo TEXT, ProjectCode TEXT NOT NULL, CreateUser TEXT, CreateDate TEXT,
  dUpdateUser TEXT, dUpdateDate TEXT, dGuid INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE TCustomer (sNO TEXT NOT NULL UNIQUE, sSupplyName TEXT NOT NULL, sContactName TEXT,
  sShangQiJieYu DECIMAL(18,2) NOT NULL DEFAULT 0, sPhone TEXT, sAddress TEXT, sShortSupplyName TEXT, sMemo TEXT,
  ProjectCode TEXT NOT NULL, sUpdateUser TEXT, sUpdateDate TEXT, CreateUser TEXT, CreateDate TEXT,
  sFpShangQi DECIMAL(18,2) NOT NULL DEFAULT 0, sFenLeiNo TEXT, AreaNo TEXT, innerNo TEXT,
  sGuid INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE TMember (mNo TEXT NOT NULL UNIQUE, mName TEXT NOT NULL, mBumenNo TEXT, mPhone TEXT, mAddress TEXT,
  mMemo TEXT, ProjectCode TEXT NOT NULL, mUpdateUser TEXT, mUpdateDate TEXT, CreateUser TEXT, CreateDate TEXT,
  mGuid TEXT, ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE TBumen (dNO TEXT NOT NULL UNIQUE, dName TEXT NOT NULL, dContactName TEXT, dPhone TEXT, dMemo TEXT,
  ProjectCode TEXT NOT NULL, dUpdateUser TEXT, dUpdateDate TEXT, CreateUser TEXT, CreateDate TEXT,
  dGuid INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE tbl_kuan_type (No INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL);
CREATE TABLE tbl_kuan_project (No INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL);
CREATE TABLE TKuanWangLai (No INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL, ProjectCode TEXT NOT NULL);

-- ===== 记账分类字典 =====
-- Type table: the 10-character name in string 9310/9448/9580/9742/9810/10020/10136/10252.
-- Column order follows the insert of TDictionaryType.Add (string 9360:
-- no,content,seq,parentno,isallowdelete,memo) after the identity column that
-- RebuildID counts (9742, count(id)) and DeleteAllAndRebuildID resets (9656, sqlite_sequence).
-- parentno '0' marks a root (frmDictionary loads roots with Select("parentno='0'"));
-- isallowdelete '1' = may be deleted (string 240), '0' = built-in, never deleted.
CREATE TABLE Dict_Types (
  id            INTEGER PRIMARY KEY AUTOINCREMENT,
  no            TEXT NOT NULL UNIQUE,
  content       TEXT NOT NULL,
  seq           TEXT,
  parentno      TEXT NOT NULL DEFAULT '0',
  isallowdelete TEXT NOT NULL DEFAULT '1',
  memo          TEXT
);

-- Data table: Day_Dict_Data (comment in DictionaryData.cs; strings 8160-8950).
-- Column order follows TDictionaryData (id, no, content, seq, dictypeno, memo) and its insert
-- (no,content,seq,dictypeno,memo); GetDataForDGV returns id as its last column.
CREATE TABLE Day_Dict_Data (
  id        INTEGER PRIMARY KEY AUTOINCREMENT,
  no        TEXT NOT NULL,
  content   TEXT NOT NULL,
  seq       TEXT,
  dictypeno TEXT NOT NULL REFERENCES Dict_Types(no),
  memo      TEXT
);
CREATE INDEX ix_day_dict_data_type ON Day_Dict_Data(dictypeno);

-- The five built-in types the code refers to by fixed id (strings 9110, 9150, 9190, 9230, 9270).
INSERT INTO Dict_Types (no, content, seq, parentno, isallowdelete, memo) VALUES ('100000000000000101', '款项方式', '1', '0', '0', '系统内置');
INSERT INTO Dict_Types (no, content, seq, parentno, isallowdelete, memo) VALUES ('100000000000000102', '往来', '2', '0', '0', '系统内置');
INSERT INTO Dict_Types (no, content, seq, parentno, isallowdelete, memo) VALUES ('100000000000000103', '标签', '3', '0', '0', '系统内置');
INSERT INTO Dict_Types (no, content, seq, parentno, isallowdelete, memo) VALUES ('100000000000000104', '分类', '4', '0', '0', '系统内置');
INSERT INTO Dict_Types (no, content, seq, parentno, isallowdelete, memo) VALUES ('100000000000000105', '经办人', '5', '0', '0', '系统内置');
