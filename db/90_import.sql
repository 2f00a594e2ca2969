-- The import screens (Gy_DataIn_*, Gy_DataInTmp_Material, Gy_NetWeight_DataIn): the tables they write,
-- the K3 procedures of the BOM import and the rights of the screens.

-- The columns that the imports write into the base-data tables of db/05_lookups.sql.
alter table Gy_Process add column if not exists HShortNumber varchar(200) default '', add column if not exists
  HEndFlag int default 0, add column if not exists HLevel int default 0, add column if not exists HHelpCode
  varchar(200) default '', add column if not exists HRemark varchar(200) default '', add column if not exists
  HBarCode varchar(200) default '', add column if not exists HDeptID int default 0, add column if not exists
  HSNo int default 0, add column if not exists HProcessID_K3 int default 0;
alter table Gy_Group add column if not exists HShortNumber varchar(200) default '', add column if not exists
  HEndFlag int default 0, add column if not exists HLevel int default 0, add column if not exists HHelpCode
  varchar(200) default '', add column if not exists HRemark varchar(200) default '', add column if not exists
  HBarCode varchar(200) default '', add column if not exists HDeptID int default 0, add column if not exists
  HEmpQty int default 0, add column if not exists HProcID int default 0;
alter table Gy_Source add column if not exists HShortNumber varchar(200) default '', add column if not exists
  HEndFlag int default 0, add column if not exists HLevel int default 0, add column if not exists HHelpCode
  varchar(200) default '', add column if not exists HRemark varchar(200) default '', add column if not exists
  HType varchar(200) default '', add column if not exists HCenterID int default 0, add column if not exists
  HProcID int default 0;
alter table Gy_WorkCenter add column if not exists HShortNumber varchar(200) default '', add column if not
  exists HEndFlag int default 0, add column if not exists HLevel int default 0, add column if not exists HProcID
  int default 0;
alter table Gy_StockPlace add column if not exists HShortNumber varchar(200) default '', add column if not
  exists HEndFlag int default 0, add column if not exists HLevel int default 0, add column if not exists
  HHelpCode varchar(200) default '', add column if not exists HRemark varchar(200) default '', add column if not
  exists HSPGroupID int default 0, add column if not exists HStandard int default 0;
alter table Gy_Warehouse add column if not exists HShortNumber varchar(200) default '', add column if not exists
  HEndFlag int default 0, add column if not exists HLevel int default 0, add column if not exists HHelpCode
  varchar(200) default '', add column if not exists HRemark varchar(200) default '', add column if not exists
  HEmpID int default 0, add column if not exists HAddress varchar(200) default '', add column if not exists
  HPhone varchar(200) default '';
alter table Gy_Material add column if not exists HShortNumber varchar(200) default '', add column if not exists
  HEndFlag int default 0, add column if not exists HLevel int default 0, add column if not exists HHelpCode
  varchar(200) default '', add column if not exists HRemark varchar(200) default '', add column if not exists
  HWhID int default 0, add column if not exists HMaterClsID int default 0, add column if not exists HMaterTypeID
  int default 0, add column if not exists HUnitGroupID int default 0, add column if not exists HRoutingID int
  default 0, add column if not exists HBomID int default 0, add column if not exists HSecUnitID int default 0,
  add column if not exists HSecUnitRate numeric(18,4) default 0, add column if not exists HHighStock
  numeric(18,4) default 0, add column if not exists HLowStock numeric(18,4) default 0, add column if not exists
  HSafeStock numeric(18,4) default 0, add column if not exists HOrderPrice numeric(18,4) default 0, add column
  if not exists HSalePrice numeric(18,4) default 0, add column if not exists HKeepDays int default 0, add column
  if not exists HPlanPrice numeric(18,4) default 0, add column if not exists HstdPrice numeric(18,4) default 0,
  add column if not exists HQtyMin numeric(18,4) default 0, add column if not exists HQtyMax numeric(18,4)
  default 0, add column if not exists HVersion varchar(200) default '', add column if not exists HEngName
  varchar(200) default '', add column if not exists HEngModel varchar(200) default '', add column if not exists
  HPropertyTypeID int default 0, add column if not exists HSPGroupID int default 0, add column if not exists
  HSPID int default 0;

-- Materials' stock places (DAL.ClsGy_MaterStockPlace_Ctl; the production screens keep them too).
create table if not exists Gy_MaterStockPlace (HItemID serial primary key, HMaterID int default 0, HSPID int default 0,
  HSPGroupID int default 0, HDeptID int default 0, HQty numeric(18,4) default 0, HStopflag int default 0,
  HRemark varchar(200) default '', HMaker varchar(50) default '', HMakeDate varchar(30) default '');

-- Routings (DAL.ClsGy_RoutingBill).
create table if not exists Gy_RoutingBillMain (HInterID serial primary key, HBillNo varchar(50) default '', HBillType varchar(20) default '',
  HDate timestamp, HYear int default 0, HPeriod int default 0, HMaterID int default 0, HMaterNumber varchar(80) default '',
  HUnitID int default 0, HUnitNumber varchar(50) default '', HStandard int default 0, HMainTimeUnit varchar(20) default '',
  HChecker varchar(50) default '', HCheckDate timestamp);
create table if not exists Gy_RoutingBillSub (HInterID int not null, HEntryID int not null, HProcNo int default 0, HProcID int default 0,
  HCenterID int default 0, HUnitTime float default 0, HWorkQty float default 0, HRemark varchar(200) default '',
  HTimeUnit varchar(20) default '', HReadyTime float default 0, HQueueTime float default 0, HMoveTime float default 0,
  HCloseMan varchar(50) default '', HCloseType int default 0, HSourceInterID int default 0, HSourceEntryID int default 0,
  HSourceBillType varchar(20) default '', HSourceBillNo varchar(50) default '', HRelationQty float default 0,
  HRelationMoney float default 0, HFixPrice float default 0, HProcPrice float default 0, HBadPrice float default 0,
  HWasterPrice float default 0, HStdFlag int default 0, HBeginDayQty float default 0, HBeginFixQty float default 0,
  primary key (HInterID, HEntryID));

-- Fee readings of the rooms: water and air conditioning (DAL.ClsCB_ItemMoneyBill_Tmp).
create table if not exists CB_ItemMoneyBill_Tmp (HInterID serial primary key, HYear int default 0, HPeriod int default 0, HDate timestamp,
  HItMoneyID int default 0, HRoomID int default 0, HBeginDate timestamp, HEndDate timestamp, HQty float default 0,
  HPrice float default 0, HMoney float default 0, HWaster float default 0, HBeginBalance float default 0,
  HEndBalance float default 0, HTimes float default 0, HRelationQty float default 0, HRelationMoney float default 0,
  HRemark varchar(200) default '', HExplanation varchar(200) default '', HBillSubType varchar(20) default '');

-- Imported products with their attributes (DAL.ClsProduct_Add).
create table if not exists Product_Main (HItemID serial primary key, kname varchar(100) default '', pname varchar(100) default '',
  ptuhao varchar(100) default '', jixing varchar(100) default '', pcolour varchar(100) default '', qita varchar(200) default '');
create table if not exists Product_Strg (HItemID int primary key, strg1 varchar(100), strg2 varchar(100), strg3 varchar(100),
  strg4 varchar(100), strg5 varchar(100), strg6 varchar(100), strg7 varchar(100), strg8 varchar(100), strg9 varchar(100),
  strg10 varchar(100), strg11 varchar(100), strg12 varchar(100), strg13 varchar(100), strg14 varchar(100));
create table if not exists Product_Strm (HItemID int primary key, strm1 varchar(100), strm2 varchar(100), strm3 varchar(100),
  strm4 varchar(100), strm5 varchar(100), strm6 varchar(100), strm7 varchar(100), strm8 varchar(100), strm9 varchar(100),
  strm10 varchar(100), strm11 varchar(100), strm12 varchar(100), strm13 varchar(100), strm14 varchar(100),
  strm15 varchar(100), strm16 varchar(100));

-- Net weights of the products, one a BOM (DAL.ClsGy_NetWeight_Ctl).
create table if not exists Gy_NetWeight (HItemID serial primary key, HInterID int default 0, HMaterID int default 0, HQty float default 0);

-- K3 BOMs (DAL.ClsGy_ICBomBill_K3) and the K3 procedures of the BOM import.
create table if not exists k3.Gy_ICBomBillMain_K3 (HInterID serial primary key, HYear int default 0, HPeriod int default 0,
  HBillNo varchar(50) default '', HDate timestamp, HRemark varchar(200) default '', HParentID int default 0,
  HVersion varchar(20) default '', HStatus varchar(20) default '', HPicNo varchar(50) default '', HMaterID int default 0,
  HUnitID int default 0, HMaterTypeID int default 0, HPropertyID int default 0, HQty float default 0,
  HProdRate float default 0, HJump varchar(20) default '', HUserDefined1 varchar(100) default '');
create table if not exists k3.Gy_ICBomBillSub_K3 (HInterID int not null, HEntryID int not null, HMaterID int default 0,
  HUnitID int default 0, HChildType varchar(20) default '', HQty float default 0, HRelQty float default 0,
  HWasteRate float default 0, HWhID int default 0, HProcID int default 0, HRemark varchar(200) default '',
  HRemark2 varchar(200) default '', HRemark3 varchar(200) default '', HRemark4 varchar(200) default '',
  HSourceInterID int default 0, HSourceEntryID int default 0, HSourceBillType varchar(20) default '',
  HSourceBillNo varchar(50) default '', HRelationQty float default 0, HRelationMoney float default 0,
  primary key (HInterID, HEntryID));
-- The last numbers handed out: K3's interior IDs (by table name) and bill numbers (by bill type).
create table if not exists k3.ICMaxNum (HTableName varchar(50) primary key, HMaxNum int not null default 0);
create table if not exists k3.ICBillNo (HBillType int primary key, HMaxNum int not null default 0);

-- The next bill number of the bill type (50: BOM), as one row.
create or replace function k3.HX_GetICBillNo(pIsSave int, pBillType int) returns table (HBillNo text) as $$
  insert into k3.ICBillNo as b (HBillType, HMaxNum) values (pBillType, 1)
    on conflict (HBillType) do update set HMaxNum = b.HMaxNum + 1
  returning 'BOM' || lpad(HMaxNum::text, 6, '0');
$$ language sql;

-- The next interior ID of the table pTableName, handed back in pInterID.
create or replace function k3.GetICMaxNum(pTableName varchar, inout pInterID int, pStep int, pType int) as $$
  insert into k3.ICMaxNum as m (HTableName, HMaxNum) values (pTableName, pStep)
    on conflict (HTableName) do update set HMaxNum = m.HMaxNum + pStep
  returning HMaxNum;
$$ language sql;

-- An alternative BOM: the material pMaterID with the one component pChildID. The program's
-- database runs it (ClsCN), writing into the K3 tables.
create or replace function h_p_ICBomAdd_K3(pInterID int, pBillNo varchar, pGroupID int, pMaterID int, pChildID int, pUnitID int)
  returns void as $$
  insert into k3.Gy_ICBomBillMain_K3 (HInterID, HBillNo, HDate, HRemark, HParentID, HVersion, HMaterID, HQty, HProdRate)
    values (pInterID, pBillNo, now(), '替代BOM', pGroupID, '1', pMaterID, 1, 100);
  insert into k3.Gy_ICBomBillSub_K3 (HInterID, HEntryID, HMaterID, HUnitID, HQty, HRelQty)
    values (pInterID, 1, pChildID, pUnitID, 1, 1);
$$ language sql;

-- The rights the import button checks (ModRightName + "_Edit").
insert into Gy_UserRight(HUserName,HRightName) values
  ('admin','Gy_DataIn_BOM_K3_Edit'), ('admin','Gy_DataIn_HotWater_Edit'), ('admin','Gy_DataIn_Group_Edit'),
  ('admin','Gy_DataIn_HouseNo1_Edit'), ('admin','Gy_DataIn_HouseNo2_Edit'), ('admin','Gy_DataIn_MaterSP_Edit'),
  ('admin','Gy_DataIn_Process_Edit'), ('admin','Gy_DataIn_RoutingBill_Edit'), ('admin','Gy_DataIn_Source_Edit'),
  ('admin','Gy_DataIn_WorkCenter_Edit')
  on conflict do nothing;
