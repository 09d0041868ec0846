-- Schema of the till's local database (cloudpos.db): the tables and columns that the scale tool's
-- SQL reads and writes. Make a database with:  sqlite3 cloudpos.db < cloudpos.sql
CREATE TABLE Categories (Id TEXT PRIMARY KEY, TenantId TEXT, Code TEXT, Name TEXT);
CREATE TABLE Brands (Id TEXT PRIMARY KEY, TenantId TEXT, Code TEXT, Name TEXT);
CREATE TABLE Items (Id TEXT PRIMARY KEY, TenantId TEXT, Code TEXT, Name TEXT, ShortName TEXT, Mnemonic TEXT, FirstWord TEXT,
  CategoryId TEXT, BrandId TEXT, UnitName TEXT, SalePrice DECIMAL(18,2), MeasureFlag TEXT, ValidityDays INTEGER,
  ProductionDate DATETIME, AllowPromotion INTEGER DEFAULT 0);
CREATE TABLE ItemMultcodes (ItemId TEXT, Code TEXT);
CREATE TABLE PromotionWorkings (ItemId TEXT, TenantId TEXT, ModeType INTEGER, MemberCategoryId INTEGER, SpecialPrice DECIMAL(18,2),
  BeginDate DATE, EndDate DATE, BeginTime TEXT, EndTime TEXT, [Week] INTEGER);
CREATE TABLE SysParms (Menu TEXT, TenantId TEXT, KeyId TEXT, KeyValue TEXT, Type TEXT);
CREATE TABLE ItemBranch (id TEXT PRIMARY KEY, flow TEXT, branch_no TEXT, partno TEXT, item_no TEXT, weighing TEXT);
