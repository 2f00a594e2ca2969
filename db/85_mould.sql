-- Mould file (Gy_MouldFile): a header-only bill Gy_MouldFileMain, numbered by Xt_BillCode (bill
-- type 3899); approved while HChecker is not blank, closed while HCloseMan is not, voided while
-- HDeleteMan is not. The lookup IDs point at the rows of 05_lookups (material, mould type, unit,
-- department, supplier, warehouse, stock place group, stock place, BOM group, mould routing).
create table Gy_MouldFileMain (HInterID serial primary key, HBillNo varchar(50) not null default '', HDate timestamp,
  HYear int default 0, HPeriod int default 0, HBillType varchar(50) default '3899', HBillStatus int default 1,
  HRemark varchar(500) default '', HMouldNo varchar(100) default '', HName varchar(200) default '',
  HModel varchar(200) default '', HModel2 varchar(200) default '', HDiameter varchar(100) default '',
  HSubjoin varchar(200) default '', HSubjoin2 varchar(200) default '', HPICNo varchar(100) default '',
  HWorkMaterModel varchar(200) default '', HMaterID int default 0, HMaterNumber varchar(200) default '',
  HMouldType int default 0, HUnitID int default 0, HOutComDate timestamp, HOutComNo varchar(100) default '',
  HDeptID int default 0, HSupID int default 0, HSupNumber varchar(200) default '', HMouldStatus varchar(100) default '',
  HWhID int default 0, HRoutingID int default 0, HBomID int default 0, HVersion varchar(100) default '',
  HSPGroupID int default 0, HSPID int default 0, HDesignLife numeric(18,4) default 0, HUseLife numeric(18,4) default 0,
  HLeaveLife numeric(18,4) default 0, HProdQty numeric(18,4) default 0, HProdWeight numeric(18,4) default 0,
  HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '', HCheckDate timestamp,
  HCloseMan varchar(50) default '', HCloseDate timestamp, HDeleteMan varchar(50) default '', HDeleteDate timestamp,
  HUpDater varchar(50) default '', HUpDateDate timestamp);

-- The source lines that the mould file's FillSelectData reads (bill type 3708): production order
-- sort bills, a line each (HMainID, HSubID; material, quantity, planned finish, priority).
create table Sc_ICMOSortBillMain (HInterID serial primary key, HBillNo varchar(50) default '', HDate timestamp);
create table Sc_ICMOSortBillSub (HInterID int not null references Sc_ICMOSortBillMain(HInterID), HEntryID int not null,
  HMaterID int default 0, HQty numeric(18,4) default 0, HPlanFinishDate timestamp, HQueueIndex int default 0,
  primary key (HInterID, HEntryID));
create view h_v_Sc_ICMOSortBillList_Source as
select m.HInterID as HMainID, s.HEntryID as HSubID, m.HBillNo, m.HDate, s.HMaterID, s.HQty, s.HPlanFinishDate, s.HQueueIndex
from Sc_ICMOSortBillMain m join Sc_ICMOSortBillSub s on s.HInterID = m.HInterID;

insert into Gy_UserRight(HUserName,HRightName) values ('admin','Gy_MouldFile_Check'),('admin','Gy_MouldFile_Close'),
  ('admin','Gy_MouldFile_Delete');
