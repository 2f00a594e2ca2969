-- Shifts and work centres: the resource-shift bills (Gy_SourceShiftList, Gy_SourceShift), the
-- work-shift bill (Gy_WorkShift) and the work centres (Gy_WorkCenter), with the rights they check.

-- The work-shift bill: its header is the record of Gy_WorkShift (db/05_lookups.sql), its rows the
-- working periods of the shift.
alter table Gy_WorkShift add column if not exists HNote varchar(200) default '', add column if not exists
  HRemark varchar(200) default '', add column if not exists HDeptID int default 0, add column if not exists
  HWorkTimes numeric(18,4) default 0;
create table Gy_WorkShiftSub (HInterID int not null, HEntryID int not null, HSno int default 0, HStartDate
  timestamp, HEndDate timestamp, HOverDay int default 0, primary key (HInterID, HEntryID));

-- Which shift each resource works: a bill is the rows of one HMainID; maker and checker on each row.
create table Gy_SourceShift (HItemID serial primary key, HMainID int not null, HSourceID int default 0,
  HWorkShiftID int default 0, HBeginDate timestamp, HEndDate timestamp, HRemark varchar(200) default '',
  HStopflag int default 0, HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '',
  HCheckDate timestamp);
create index on Gy_SourceShift (HMainID);
create view h_v_Gy_SourceShiftList as
  select s.HMainID as hmainid, s.HItemID, s.HMainID as "排班代码", r.HNumber as "资源代码", r.HName as "资源名称",
    w.HNumber as "班次代码", w.HName as "班次名称", s.HBeginDate as "开始日期", s.HEndDate as "结束日期",
    s.HRemark as "备注", s.HMaker as "制单人", s.HMakeDate as "制单日期", s.HChecker as "审核人",
    s.HCheckDate as "审核日期"
  from Gy_SourceShift s left join Gy_Source r on r.HItemID = s.HSourceID
    left join Gy_WorkShift w on w.HItemID = s.HWorkShiftID;

-- Work centres: the tree columns and the department's code that the screen writes.
alter table Gy_WorkCenter add column if not exists HShortNumber varchar(200) default '', add column if not
  exists HEndFlag int default 0, add column if not exists HLevel int default 0, add column if not exists HProcID
  int default 0, add column if not exists HDeptNumber varchar(50) default '';
-- A resource's work centre (the import of resources writes it; the use check reads it).
alter table Gy_Source add column if not exists HCenterID int default 0;
create view h_v_IF_WorkCenterList as
  select c.HItemID, c.HNumber as "工作中心代码", c.HName as "工作中心名称", c.HHelpCode as "助记码",
    d.HNumber as "部门代码", d.HName as "部门名称", c.HBarCode as "条形码", c.HDayMoney as "日费用",
    c.HWorkTimes as "工作时间", c.HQty as "设备数量", c.HRemark as "备注", c.HUseFlag as "使用状态",
    c.HStopflag as "禁用标记"
  from Gy_WorkCenter c left join Gy_Department d on d.HItemID = c.HDeptID;

-- The use check of a work centre: '已使用' when a centre stands under it or a resource names it.
create or replace function h_p_Gy_WorkCenter(pItemID bigint) returns int as $$
  update Gy_WorkCenter c set HUseFlag = case when exists (select 1 from Gy_WorkCenter s where s.HParentID = c.HItemID)
      or exists (select 1 from Gy_Source r where r.HCenterID = c.HItemID) then '已使用' else '未使用' end
    where c.HItemID = pItemID;
  select 1;
$$ language sql;

insert into Gy_UserRight(HUserName,HRightName) values ('admin','Gy_SourceShiftList'),
  ('admin','Gy_SourceShiftList_Edit'), ('admin','Gy_SourceShiftList_Check'), ('admin','Gy_WorkCenter_Edit'),
  ('admin','Gy_WorkCenter_Delete')
  on conflict do nothing;
