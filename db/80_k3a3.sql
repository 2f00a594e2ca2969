-- The K3 and A3 extension screens.

-- A3 records of materials and suppliers (A3_Material, A3_Supplier): code, name, bar code, remark and
-- stop flag, which the screens edit. h_v_A3_X feeds the tree and the lookup, h_v_A3_XList the
-- list, whose tree filter reads <ModName>代码.
create table A3_Material (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default '',
  HParentID int default 0, HBarCode varchar(100) default '', HRemark varchar(200) default '', HStopflag int default 0);
create view h_v_A3_Material as select * from A3_Material;
create view h_v_A3_MaterialList as
select HItemID, HNumber as "物料代码", HName as "物料名称", HBarCode as "条形码", HRemark as "备注",
  HStopflag as "禁用标志", HParentID
from A3_Material;
create table A3_Supplier (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default '',
  HParentID int default 0, HBarCode varchar(100) default '', HRemark varchar(200) default '', HStopflag int default 0);
create view h_v_A3_Supplier as select * from A3_Supplier;
create view h_v_A3_SupplierList as
select HItemID, HNumber as "供应商代码", HName as "供应商名称", HBarCode as "条形码", HRemark as "备注",
  HStopflag as "禁用标志", HParentID
from A3_Supplier;

-- The K3 sales and settlement methods' extension records (K3_SellStyle, K3_SettleStyle) are the
-- rows of k3.SellStyle / k3.SettleStyle (05_lookups). The tree filter writes the code column
-- unquoted (K3销售方式扩展代码), so the list's column is left unquoted too (PostgreSQL folds it).
create view h_v_K3_SellStyleList as
select HItemID, HNumber as K3销售方式扩展代码, HName as "名称", HRemark as "扩展备注", HStopflag as "禁用标志", HParentID
from k3.SellStyle;
create view h_v_K3_SettleStyleList as
select HItemID, HNumber as K3结算方式扩展代码, HName as "名称", HRemark as "扩展备注", HStopflag as "禁用标志", HParentID
from k3.SettleStyle;

-- The materials K3_Material_EditList writes into K3 (ClsK3_Material_Edit_Ctl).
alter table k3.Material add column if not exists HShortNumber varchar(80) default '',
  add column if not exists HFullName varchar(255) default '', add column if not exists HModel varchar(255) default '',
  add column if not exists HUnitGroupID int default 0, add column if not exists HChartNumber varchar(80) default '',
  add column if not exists HErpClsID int default 0, add column if not exists HUserID int default 0,
  add column if not exists HUserName varchar(50) default '', add column if not exists HAcctID int default 0,
  add column if not exists HLevel int default 0, add column if not exists HRemark varchar(200) default '';

-- The materials of the BOMs waiting for import into K3 (a row a material, HInterID the BOM), and
-- the procedure K3_Material_EditList lists them with: those of BOM HInterID (0: of every BOM) that
-- K3 has no material of that code for, with their unit group, unit and property names (plpgsql:
-- the property table comes in 81_k3erpcls).
create table if not exists h_t_Gy_ICBomBillMain_tmp (HInterID int default 0, HMaterNumber varchar(80) default '',
  HMaterName varchar(200) default '', HMaterModel varchar(200) default '', HChartNumber varchar(80) default '',
  HMaterGroupID int default 0, HUnitGroupID int default 0, HUnitID int default 0, HErpClsID int default 0);
create or replace function h_p_K3_Gy_GetNeedMaterICBomBillMain_tmp(p_HInterID int)
returns table (HMaterGroupID int, HParentNumber varchar, HUnitGroupID int, HUnitGroupName varchar, HUnitID int,
  HUnitName varchar, HErpClsID int, HErpClsName varchar, HMaterName varchar, HMaterModel varchar,
  HChartNumber varchar, HMaterNumber varchar) as $$
#variable_conflict use_column
begin
  return query
  select t.HMaterGroupID, coalesce(p.HNumber, ''), t.HUnitGroupID, coalesce(g.HName, ''), t.HUnitID, coalesce(u.HName, ''),
    t.HErpClsID, coalesce(e.HName, ''), t.HMaterName, t.HMaterModel, t.HChartNumber, t.HMaterNumber
  from h_t_Gy_ICBomBillMain_tmp t
  left join k3.Material p on p.HItemID = t.HMaterGroupID
  left join k3.UnitGroup g on g.HItemID = t.HUnitGroupID
  left join k3.Unit u on u.HItemID = t.HUnitID
  left join k3.h_t_K3_ErpCls e on e.HItemID = t.HErpClsID
  where (p_HInterID = 0 or t.HInterID = p_HInterID)
    and not exists (select 1 from k3.Material m where m.HNumber = t.HMaterNumber)
  order by t.HMaterNumber;
end
$$ language plpgsql;
