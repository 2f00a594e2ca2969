-- Production standards: standard work times, process prices, technical parameters by process,
-- material stock places, material moulds. A bill is the rows of its table that share HMainID
-- (HEntryID for the technical parameters); a standard work time is a record of its own.
-- The list views start with the bill's key (hmainid), which the lists read from column 0.

create table Gy_StdWorkTimes (HItemID serial primary key, HMaterID int default 0, HProcID int default 0,
  HStdWorkTimes numeric(18,4) default 0, HUpperlimit numeric(18,4) default 0, HLowerlimit numeric(18,4) default 0,
  HStdPiece numeric(18,4) default 0, HStdPric numeric(18,4) default 0, HUSEORGID int default 0, HStopflag int default 0,
  HRemark varchar(200) default '', HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '', HCheckDate timestamp);

create view h_v_Gy_StdWorkTimesList as
select s.HItemID as HItemID, s.HMaterID as HMaterID, m.HNumber as "物料代码", m.HName as "物料名称", m.HModel as "规格型号",
  s.HProcID as HProcID, p.HNumber as "工序代码", p.HName as "工序名称", s.HStdWorkTimes as "标准工时",
  s.HUpperlimit as "上线比例", s.HLowerlimit as "下线比例", s.HStdPiece as "标准计件", s.HStdPric as "标准计价",
  s.HRemark as "备注", case when s.HStopflag = 1 then '是' else '' end as "禁用",
  s.HMaker as "制单人", s.HMakeDate as "制单日期", s.HChecker as "审核人", s.HCheckDate as "审核日期"
from Gy_StdWorkTimes s left join h_v_Gy_Material m on m.HItemID = s.HMaterID left join h_v_Gy_Process p on p.HItemID = s.HProcID;
create view h_v_Gy_StdWorkTimesListNew as select * from h_v_Gy_StdWorkTimesList;

create table Gy_ProcPrice (HItemID serial primary key, HMainID int default 0, HMaterID int default 0, HProcID int default 0,
  HSourceID int default 0, HPrice numeric(18,6) default 0, HDeptID int default 0, HBeginDate timestamp, HEndDate timestamp,
  HCostFlag int default 0, HFlowFlag int default 0, HPayFlag int default 0, HStopflag int default 0,
  HRemark varchar(200) default '', HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '', HCheckDate timestamp);

create view h_v_Gy_ProcPriceList as
select p.HMainID as hmainid, p.HItemID as HItemID, p.HMaterID as HMaterID, m.HNumber as "物料代码", m.HName as "物料名称",
  m.HModel as "规格型号", p.HProcID as HProcID, pr.HNumber as "工序代码", pr.HName as "工序名称",
  p.HSourceID as HSourceID, s.HNumber as "资源代码", s.HName as "资源名称", p.HPrice as "单价",
  p.HDeptID as Hdeptid, d.HNumber as "部门代码", d.HName as "部门名称", p.HBeginDate as "开始日期", p.HEndDate as "结束日期",
  p.HCostFlag as "成本必选", p.HFlowFlag as "流转默认", p.HPayFlag as "工资默认", p.HRemark as "备注",
  m.HNumber as "工序工价资料代码", p.HMaker as "制单人", p.HMakeDate as "制单日期", p.HChecker as "审核人", p.HCheckDate as "审核日期"
from Gy_ProcPrice p left join h_v_Gy_Material m on m.HItemID = p.HMaterID left join h_v_Gy_Process pr on pr.HItemID = p.HProcID
  left join h_v_Gy_Source s on s.HItemID = p.HSourceID left join h_v_Gy_Department d on d.HItemID = p.HDeptID;

create table Gy_TechParamByProc (HItemID serial primary key, HEntryID int default 0, HProcID int default 0, HTechParamID int default 0,
  HTechParamUnitID int default 0, HDeptID int default 0, HBeginDate timestamp, HEndDate timestamp, HStd int default 0,
  HStopflag int default 0, HRemark varchar(200) default '', HMaker varchar(50) default '', HMakeDate timestamp,
  HChecker varchar(50) default '', HCheckDate timestamp);

create view h_v_Gy_TechParamByProcList as
select t.HEntryID as hmainid, t.HItemID as HItemID, t.HProcID as HProcID, p.HNumber as "工序代码", p.HName as "工序名称",
  t.HTechParamID as HTechParamID, tp.HNumber as "工艺参数代码", tp.HName as "工艺参数名称",
  u.HNumber as "工艺参数单位代码", u.HName as "工艺参数单位名称", d.HNumber as "所属部门代码", d.HName as "所属部门名称",
  t.HBeginDate as "开始日期", t.HEndDate as "结束日期", t.HStd as "标准", t.HRemark as "备注",
  t.HMaker as "制单人", t.HMakeDate as "制单日期", t.HChecker as "审核人", t.HCheckDate as "审核日期"
from Gy_TechParamByProc t left join h_v_Gy_Process p on p.HItemID = t.HProcID
  left join h_v_Gy_TechnologyParameter tp on tp.HItemID = t.HTechParamID
  left join h_v_Gy_TechnologyParameterUnit u on u.HItemID = t.HTechParamUnitID left join h_v_Gy_Department d on d.HItemID = t.HDeptID;

create table Gy_MaterStockPlace (HItemID serial primary key, HMainID int default 0, HMaterID int default 0, HSPID int default 0,
  HSPGroupID int default 0, HQty numeric(18,4) default 0, HDeptID int default 0, HStopflag int default 0,
  HRemark varchar(200) default '', HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '', HCheckDate timestamp);

create view h_v_Gy_MaterStockPlaceList as
select s.HMainID as hmainid, s.HItemID as HItemID, s.HMaterID as HMaterID, m.HNumber as "物料代码", m.HName as "物料名称",
  m.HModel as "规格型号", s.HSPID as HSPID, sp.HNumber as "仓位代码", sp.HName as "仓位名称",
  g.HNumber as "仓位大类代码", g.HName as "仓位大类名称", s.HQty as "数量", d.HNumber as "部门代码", d.HName as "部门名称",
  s.HRemark as "备注", m.HNumber as "物料对应仓位代码",
  s.HMaker as "制单人", s.HMakeDate as "制单日期", s.HChecker as "审核人", s.HCheckDate as "审核日期"
from Gy_MaterStockPlace s left join h_v_Gy_Material m on m.HItemID = s.HMaterID left join h_v_Gy_StockPlace sp on sp.HItemID = s.HSPID
  left join h_v_Gy_StockPlaceGroup g on g.HItemID = s.HSPGroupID left join h_v_Gy_Department d on d.HItemID = s.HDeptID;

-- The K3 stock places that the material stock place list's tree shows.
create table if not exists k3.StockPlace (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default '',
  HParentID int default 0, HStopflag int default 0);
create or replace view h_v_K3_StockPlace as select * from k3.StockPlace;

create table Gy_MateMouldInfo (HItemID serial primary key, HMainID int default 0, HMaterID int default 0, HRelationID int default 0,
  HUnitID int default 0, HType varchar(50) default '', HMouldQty int default 0, HBeginDate timestamp, HEndDate timestamp,
  HUsed int default 0, HRemark varchar(200) default '', HMaker varchar(50) default '', HMakeDate timestamp,
  HChecker varchar(50) default '', HCheckDate timestamp);

create view h_v_Gy_MateMouldInfoList as
select i.HMainID as hmainid, i.HItemID as HItemID, i.HMaterID as HMaterID, m.HNumber as "物料代码", m.HName as "物料名称",
  m.HModel as "规格型号", i.HRelationID as HRelationID, o.HNumber as "模具代码", o.HName as "模具名称",
  u.HNumber as "计量单位代码", u.HName as "计量单位名称", i.HType as "方案类型", i.HMouldQty as "模穴数",
  i.HBeginDate as "开始日期", i.HEndDate as "结束日期", i.HUsed as "使用标记", i.HRemark as "备注",
  m.HNumber as "模具产品对应表代码", i.HMaker as "制单人", i.HMakeDate as "制单日期", i.HChecker as "审核人", i.HCheckDate as "审核日期"
from Gy_MateMouldInfo i left join h_v_Gy_Material m on m.HItemID = i.HMaterID left join h_v_Gy_Mould o on o.HItemID = i.HRelationID
  left join h_v_Gy_Unit u on u.HItemID = i.HUnitID;

-- The rights the screens check.
insert into Gy_UserRight(HUserName,HRightName) values
  ('admin','Gy_StdWorkTimesList_Edit'), ('admin','Gy_StdWorkTimes_Edit'), ('admin','Gy_StdWorkTimesList_Check'), ('admin','Gy_StdWorkTimes_Check'),
  ('admin','Gy_ProcPriceList_Edit'), ('admin','Gy_ProcPrice_Edit'), ('admin','Gy_ProcPriceList_Check'), ('admin','Gy_ProcPrice_Check'),
  ('admin','Gy_TechParamByProcList_Edit'), ('admin','Gy_TechParamByProcList_Check'),
  ('admin','Gy_MateMouldInfo_Edit'), ('admin','Gy_MateMouldInfo_Delete');
