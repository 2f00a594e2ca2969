-- Price screens: customer and supplier material prices, prices by auxiliary property, sales present
-- rates, customer material numbers. Each bill keeps its rows in one table: the rows of a bill share
-- HItemID (the bill, made by the DAL as max+1) and are told apart by HEntryID. The lists read the
-- h_v_*List views: column 0 and hmainid are the bill, the tree filters on 物料代码 and on
-- 客户代码/供方代码/辅助属性代码, the list sorts on its caption + 代码.

create table Gy_MatePriceCus (HItemID int not null, HEntryID int not null, HInterID int default 0,
  HMaterID int default 0, HRelationID int default 0, HUnitID int default 0, HCurID int default 0,
  HBeginQty numeric(18,4) default 0, HEndQty numeric(18,4) default 0, HPrice numeric(18,6) default 0,
  HBeginDate timestamp, HEndDate timestamp, HRemark varchar(200) default '', HUsed int default 0,
  HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '', HCheckDate timestamp,
  primary key (HItemID, HEntryID));
create table Gy_MatePriceSup (like Gy_MatePriceCus including all);
create table Gy_MatePriceProperty (like Gy_MatePriceCus including all);

create table Gy_SalePresentRate (HItemID int not null, HEntryID int not null, HInterID int default 0,
  HMaterID int default 0, HRelationID int default 0, HUnitID int default 0,
  HBeginQty numeric(18,4) default 0, HEndQty numeric(18,4) default 0, HPresentQty numeric(18,4) default 0,
  HPresentRate numeric(18,4) default 0, HBeginDate timestamp, HEndDate timestamp, HRemark varchar(200) default '',
  HUsed int default 0, HMaker varchar(50) default '', HMakeDate timestamp, HChecker varchar(50) default '',
  HCheckDate timestamp, primary key (HItemID, HEntryID));

create table Gy_CusNumberRelation (HItemID int not null, HEntryID int not null, HInterID int default 0,
  HCusID int default 0, HMaterID int default 0, HCusRelationNumber varchar(100) default '',
  HCusRelationName varchar(200) default '', HBarCodeCheckTypeID int default 0, HBeginDate timestamp,
  HEndDate timestamp, HRemark varchar(200) default '', HMaker varchar(50) default '', HMakeDate timestamp,
  HChecker varchar(50) default '', HCheckDate timestamp, primary key (HItemID, HEntryID));

create view h_v_Gy_MatePriceCusList as
select p.HItemID, m.HNumber as "物料代码", m.HName as "物料名称", m.HModel as "规格型号",
  c.HNumber as "客户代码", c.HName as "客户名称", u.HName as "计量单位", cu.HName as "币别",
  p.HBeginQty as "开始数量", p.HEndQty as "结束数量", p.HPrice as "单价", p.HBeginDate as "开始日期",
  p.HEndDate as "结束日期", p.HRemark as "备注", p.HMaker as "制单人", p.HMakeDate as "制单日期",
  p.HChecker as "审核人", p.HCheckDate as "审核日期", p.HItemID as "销售价格资料代码", p.HItemID as hmainid,
  p.HEntryID as hsubid
from Gy_MatePriceCus p left join Gy_Material m on m.HItemID = p.HMaterID
  left join Gy_Customer c on c.HItemID = p.HRelationID left join Gy_Unit u on u.HItemID = p.HUnitID
  left join Gy_Currency cu on cu.HItemID = p.HCurID;

create view h_v_Gy_MatePriceSupList as
select p.HItemID, m.HNumber as "物料代码", m.HName as "物料名称", m.HModel as "规格型号",
  s.HNumber as "供方代码", s.HName as "供方名称", u.HName as "计量单位", cu.HName as "币别",
  p.HBeginQty as "开始数量", p.HEndQty as "结束数量", p.HPrice as "单价", p.HBeginDate as "开始日期",
  p.HEndDate as "结束日期", p.HRemark as "备注", p.HMaker as "制单人", p.HMakeDate as "制单日期",
  p.HChecker as "审核人", p.HCheckDate as "审核日期", p.HItemID as "采购价格资料代码", p.HItemID as hmainid,
  p.HEntryID as hsubid
from Gy_MatePriceSup p left join Gy_Material m on m.HItemID = p.HMaterID
  left join Gy_Supplier s on s.HItemID = p.HRelationID left join Gy_Unit u on u.HItemID = p.HUnitID
  left join Gy_Currency cu on cu.HItemID = p.HCurID;

create view h_v_Gy_MatePricePropertyList as
select p.HItemID, m.HNumber as "物料代码", m.HName as "物料名称", m.HModel as "规格型号",
  t.HNumber as "辅助属性代码", t.HName as "辅助属性名称", u.HName as "计量单位", cu.HName as "币别",
  p.HBeginQty as "开始数量", p.HEndQty as "结束数量", p.HPrice as "单价", p.HBeginDate as "开始日期",
  p.HEndDate as "结束日期", p.HRemark as "备注", p.HMaker as "制单人", p.HMakeDate as "制单日期",
  p.HChecker as "审核人", p.HCheckDate as "审核日期", p.HItemID as "产品辅助属性价格表代码", p.HItemID as hmainid,
  p.HEntryID as hsubid
from Gy_MatePriceProperty p left join Gy_Material m on m.HItemID = p.HMaterID
  left join Gy_PropertyType t on t.HItemID = p.HRelationID left join Gy_Unit u on u.HItemID = p.HUnitID
  left join Gy_Currency cu on cu.HItemID = p.HCurID;

create view h_v_Gy_SalePresentRateList as
select p.HItemID, m.HNumber as "物料代码", m.HName as "物料名称", m.HModel as "规格型号",
  c.HNumber as "客户代码", c.HName as "客户名称", u.HName as "计量单位",
  p.HBeginQty as "开始数量", p.HEndQty as "结束数量", p.HPresentQty as "赠送数量", p.HPresentRate as "赠送比率",
  p.HBeginDate as "开始日期", p.HEndDate as "结束日期", p.HRemark as "备注", p.HMaker as "制单人",
  p.HMakeDate as "制单日期", p.HChecker as "审核人", p.HCheckDate as "审核日期", p.HItemID as "销售赠送比率代码",
  p.HItemID as hmainid, p.HEntryID as hsubid
from Gy_SalePresentRate p left join Gy_Material m on m.HItemID = p.HMaterID
  left join Gy_Customer c on c.HItemID = p.HRelationID left join Gy_Unit u on u.HItemID = p.HUnitID;

create view h_v_Gy_CusNumberRelationList as
select p.HItemID, c.HNumber as "客户代码", c.HName as "客户名称", m.HNumber as "物料代码", m.HName as "物料名称",
  m.HModel as "规格型号", p.HCusRelationNumber as "对应零件号", p.HCusRelationName as "对应零件名称",
  b.HName as "验证方式", p.HBeginDate as "开始日期", p.HEndDate as "结束日期", p.HRemark as "备注",
  p.HMaker as "制单人", p.HMakeDate as "制单日期", p.HChecker as "审核人", p.HCheckDate as "审核日期",
  p.HItemID as "客户代码对应表资料代码", p.HItemID as hmainid, p.HEntryID as hsubid
from Gy_CusNumberRelation p left join Gy_Material m on m.HItemID = p.HMaterID
  left join Gy_Customer c on c.HItemID = p.HCusID left join Gy_BarCodeCheckType b on b.HItemID = p.HBarCodeCheckTypeID;

-- The K3 customers, whose tree the customer material number list shows.
create table if not exists k3.Customer (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create or replace view h_v_K3_Customer as select * from k3.Customer;

-- The rights the screens check.
insert into Gy_UserRight(HUserName,HRightName) values ('admin','Gy_CusNumberRelationList_Edit'), ('admin','Gy_CusNumberRelationList_Check'),
  ('admin','Gy_MatePriceCus'), ('admin','Gy_MatePriceCus_Check'), ('admin','Gy_MatePriceSup'), ('admin','Gy_MatePriceSup_Check'),
  ('admin','Gy_MatePriceProperty'), ('admin','Gy_MatePriceProperty_Check'), ('admin','Gy_SalePresentRate'), ('admin','Gy_SalePresentRate_Check'),
  ('admin','Gy_MaterStockPlace'), ('admin','Gy_MaterStockPlace_Check');
