-- Standard packs (Gy_StdPackList, Gy_StdPack): a bill Gy_StdPackMain (maker, checker; approved
-- while HChecker is not blank) and its rows Gy_StdPackSub (material, auxiliary property, pack,
-- default warehouse and stock place, validity), listed one row a line by h_v_Gy_StdPackList.
create table Gy_StdPackMain (HItemID serial primary key, HMaker varchar(50) default '', HMakeDate timestamp,
  HChecker varchar(50) default '', HCheckDate timestamp);
create table Gy_StdPackSub (HItemID int not null references Gy_StdPackMain(HItemID), HEntryID int not null,
  HInterID int default 0, HMaterID int default 0, HAuxPropID int default 0, HPackType varchar(100) default '',
  HMinPack numeric(18,4) default 0, HWHID int default 0, HSPID int default 0, HBeginDate timestamp, HEndDate timestamp,
  HRemark varchar(200) default '', primary key (HItemID, HEntryID));

-- The list: HItemID first (the screen reads the ID from column 0); it sorts by 标准装箱表资料代码
-- (its ModName + 代码), the material's number, and its tree filters 物料代码 / 辅助属性代码 by prefix.
create view h_v_Gy_StdPackList as
select m.HItemID, s.HEntryID, mt.HNumber as "标准装箱表资料代码", mt.HNumber as "物料代码", mt.HName as "物料名称",
  mt.HModel as "规格型号", p.HNumber as "辅助属性代码", p.HName as "辅助属性名称", s.HPackType as "包装方式",
  s.HMinPack as "最小包装数", w.HNumber as "默认仓库代码", w.HName as "默认仓库名称", sp.HNumber as "默认仓位代码",
  sp.HName as "默认仓位名称", s.HBeginDate as "开始日期", s.HEndDate as "结束日期", s.HRemark as "备注",
  m.HMaker as "制单人", m.HMakeDate as "制单日期", m.HChecker as "审核人", m.HCheckDate as "审核日期",
  s.HMaterID, s.HAuxPropID, s.HWHID, s.HSPID
from Gy_StdPackMain m
join Gy_StdPackSub s on s.HItemID = m.HItemID
left join h_v_IF_Material mt on mt.HItemID = s.HMaterID
left join h_v_IF_Property p on p.HItemID = s.HAuxPropID
left join h_v_IF_Warehouse w on w.HItemID = s.HWHID
left join h_v_IF_StockPlace sp on sp.HItemID = s.HSPID;

-- The list's tree by auxiliary property: the K3 auxiliary items (the material tree reads
-- h_v_K3_Material of 05_lookups).
create table k3.AuxItem (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default '',
  HParentID int default 0, HStopflag int default 0);
create view h_v_K3_AuxItem as select * from k3.AuxItem;

insert into Gy_UserRight(HUserName,HRightName) values ('admin','Gy_StdPackList_Edit'), ('admin','Gy_StdPackList_Check');
