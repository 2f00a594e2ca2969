-- Cost items: the allocation standard (average type) of each cost item and the cost items' fixed
-- allocation rates. One record a row (HItemID); maker and checker on the row. The lists read the
-- h_v_*List views: hmainid/hitemid are the record, the quick search filters on 成本项目代码,
-- 成本项目, 成本分配类型代码, 成本分配类型.

create table Gy_CostItemAverageType (HItemID serial primary key, HCostItemNumber varchar(50) default '',
  HCostItemName varchar(100) default '', HAverageTypeNumber varchar(50) default '', HAverageTypeName varchar(100) default '',
  HRemark varchar(200) default '', HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '',
  HCheckDate timestamp);

create table Gy_CostItemFixRate (HItemID serial primary key, HCostItemNumber varchar(50) default '',
  HCostItemName varchar(100) default '', HFixRate numeric(18,4) default 0, HRemark varchar(200) default '',
  HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '', HCheckDate timestamp);

create view h_v_Gy_CostItemAverageTypeList as
select t.HItemID as hmainid, t.HItemID as hitemid, t.HItemID as hsubid, t.HCostItemNumber as "成本项目代码",
  t.HCostItemName as "成本项目", t.HAverageTypeNumber as "成本分配类型代码", t.HAverageTypeName as "成本分配类型",
  t.HRemark as "备注", t.HMaker as "制单人", t.HMakeDate as "制单日期", t.HChecker as "审核人", t.HCheckDate as "审核日期"
from Gy_CostItemAverageType t;

create view h_v_Gy_CostItemFixRateList as
select t.HItemID as hmainid, t.HItemID as hitemid, t.HItemID as hsubid, t.HCostItemNumber as "成本项目代码",
  t.HCostItemName as "成本项目", t.HFixRate as "固定分配率", t.HRemark as "备注", t.HMaker as "制单人",
  t.HMakeDate as "制单日期", t.HChecker as "审核人", t.HCheckDate as "审核日期"
from Gy_CostItemFixRate t;

insert into Gy_UserRight(HUserName,HRightName) values
  ('admin','Gy_CostItemAverageType'),('admin','Gy_CostItemAverageType_Edit'),('admin','Gy_CostItemAverageType_Check'),
  ('admin','Gy_CostItemAverageType_Close'),('admin','Gy_CostItemAverageType_Delete'),
  ('admin','Gy_CostItemFixRate'),('admin','Gy_CostItemFixRate_Edit'),('admin','Gy_CostItemFixRate_Check'),
  ('admin','Gy_CostItemFixRate_Close'),('admin','Gy_CostItemFixRate_Delete');
