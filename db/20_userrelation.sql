-- User relations: which customers, departments, employees, groups, materials, warehouses and
-- suppliers each user may use, and which suppliers each K3 user may use. A relation bill is the
-- rows of one table that share HMainID; HUserID is the user text that the user picker gave.

-- The users, as the relation lists' tree reads them (one level, none stopped). The tree shows
-- "HNumber~HName" and lists the rows whose user starts with HNumber: here the user text that the
-- picker stores (the name), then the user's code.
create view h_v_Gy_UserRelation as select HItemID, HName as HNumber, HNumber as HName, 0 as HParentID, 0 as HStopflag from Gy_User;

create table Gy_UserCustomerRelation (HItemID serial primary key, HMainID int not null default 0, HUserID varchar(500) default '',
  HCusID int default 0, HRemark varchar(200) default '', HChecker varchar(50) default '', HCheckDate timestamp);
create table Gy_UserDeptRelation (HItemID serial primary key, HMainID int not null default 0, HUserID varchar(500) default '',
  HDeptID int default 0, HRemark varchar(200) default '', HChecker varchar(50) default '', HCheckDate timestamp);
create table Gy_UserEmployeeRelation (HItemID serial primary key, HMainID int not null default 0, HUserID varchar(500) default '',
  HEmpID int default 0, HRemark varchar(200) default '', HChecker varchar(50) default '', HCheckDate timestamp);
create table Gy_UserGroupRelation (HItemID serial primary key, HMainID int not null default 0, HUserID varchar(500) default '',
  HGroupID int default 0, HRemark varchar(200) default '', HChecker varchar(50) default '', HCheckDate timestamp);
create table Gy_UserMaterRelation (HItemID serial primary key, HMainID int not null default 0, HUserID varchar(500) default '',
  HMaterID int default 0, HRemark varchar(200) default '', HChecker varchar(50) default '', HCheckDate timestamp);
create table Gy_UserStockRelation (HItemID serial primary key, HMainID int not null default 0, HUserID varchar(500) default '',
  HWHID int default 0, HRemark varchar(200) default '', HChecker varchar(50) default '', HCheckDate timestamp);
create table Gy_UserSupplierRelation (HItemID serial primary key, HMainID int not null default 0, HUserID varchar(500) default '',
  HSupID int default 0, HRemark varchar(200) default '', HChecker varchar(50) default '', HCheckDate timestamp);
create table Xt_UserRelationSupplier (HItemID serial primary key, HMainID int not null default 0, HUserID int default 0,
  HSupID int default 0, HMaterID int default 0, HProcID int default 0, HDeptID int default 0, HPrice numeric(18,6) default 0,
  HBeginDate timestamp, HEndDate timestamp, HCostFlag int default 0, HStopflag int default 0, HMaker varchar(50) default '',
  HMakeDate timestamp, HChecker varchar(50) default '', HCheckDate timestamp, HRemark varchar(200) default '');

-- The lists: the bill's id (hmainid) first, as the lists read the id of a row to delete from
-- column 0; then the user, the related record and the approval.
create view h_v_Gy_UserCustomerRelationList as
  select r.HMainID as hmainid, r.HUserID as "用户", c.HNumber as "客户代码", c.HName as "客户名称", r.HRemark as "备注",
    r.HChecker as "审核人", r.HCheckDate as "审核日期", r.HItemID as hitemid
  from Gy_UserCustomerRelation r left join h_v_IF_Customer c on c.HItemID = r.HCusID;
create view h_v_Gy_UserDeptRelationList as
  select r.HMainID as hmainid, r.HUserID as "用户", d.HNumber as "部门代码", d.HName as "部门名称", r.HRemark as "备注",
    r.HChecker as "审核人", r.HCheckDate as "审核日期", r.HItemID as hitemid
  from Gy_UserDeptRelation r left join h_v_Gy_Department d on d.HItemID = r.HDeptID;
create view h_v_Gy_UserEmployeeRelationList as
  select r.HMainID as hmainid, r.HUserID as "用户", e.HNumber as "职员代码", e.HName as "职员名称", r.HRemark as "备注",
    r.HChecker as "审核人", r.HCheckDate as "审核日期", r.HItemID as hitemid
  from Gy_UserEmployeeRelation r left join h_v_Gy_Employee e on e.HItemID = r.HEmpID;
create view h_v_Gy_UserGroupRelationList as
  select r.HMainID as hmainid, r.HUserID as "用户", g.HNumber as "班组代码", g.HName as "班组名称", r.HRemark as "备注",
    r.HChecker as "审核人", r.HCheckDate as "审核日期", r.HItemID as hitemid
  from Gy_UserGroupRelation r left join h_v_IF_Group g on g.HItemID = r.HGroupID;
create view h_v_Gy_UserMaterRelationList as
  select r.HMainID as hmainid, r.HUserID as "用户", m.HNumber as "物料代码", m.HName as "物料名称", m.HModel as "规格型号",
    r.HRemark as "备注", r.HChecker as "审核人", r.HCheckDate as "审核日期", r.HItemID as hitemid
  from Gy_UserMaterRelation r left join h_v_IF_Material m on m.HItemID = r.HMaterID;
create view h_v_Gy_UserStockRelationList as
  select r.HMainID as hmainid, r.HUserID as "用户", w.HNumber as "仓库代码", w.HName as "仓库名称", r.HRemark as "备注",
    r.HChecker as "审核人", r.HCheckDate as "审核日期", r.HItemID as hitemid
  from Gy_UserStockRelation r left join h_v_IF_Warehouse w on w.HItemID = r.HWHID;
create view h_v_Gy_UserSupplierRelationList as
  select r.HMainID as hmainid, r.HUserID as "用户", s.HNumber as "供应商代码", s.HName as "供应商名称", r.HRemark as "备注",
    r.HChecker as "审核人", r.HCheckDate as "审核日期", r.HItemID as hitemid
  from Gy_UserSupplierRelation r left join h_v_Gy_Supplier s on s.HItemID = r.HSupID;
-- The K3 list orders by its caption and 代码 (金蝶用户供应商列表代码): the K3 user's number.
create view h_v_Xt_UserRelationSupplierList as
  select r.HMainID as hmainid, u.HNumber as "金蝶用户供应商列表代码", u.HName as "金蝶用户名称", s.HNumber as "供应商代码",
    s.HName as "供应商名称", m.HNumber as "物料代码", m.HName as "物料名称", p.HNumber as "工序代码", p.HName as "工序名称",
    d.HName as "部门", r.HPrice as "单价", r.HBeginDate as "开始日期", r.HEndDate as "结束日期", r.HMaker as "制单人",
    r.HMakeDate as "制单日期", r.HChecker as "审核人", r.HCheckDate as "审核日期", r.HRemark as "备注", r.HItemID as hitemid
  from Xt_UserRelationSupplier r left join h_v_Gy_Customer u on u.HItemID = r.HUserID
    left join h_v_Gy_Supplier s on s.HItemID = r.HSupID left join h_v_Gy_Material m on m.HItemID = r.HMaterID
    left join h_v_Gy_Process p on p.HItemID = r.HProcID left join h_v_Gy_Department d on d.HItemID = r.HDeptID;

insert into Gy_UserRight(HUserName,HRightName) values ('admin','Gy_UserCustomerRelation_Edit'),('admin','Gy_UserDeptRelation_Edit'),
  ('admin','Gy_UserEmployeeRelation_Edit'),('admin','Gy_UserGroupRelation_Edit'),('admin','Gy_UserMaterRelation_Edit'),
  ('admin','Gy_UserStockRelation_Edit'),('admin','Gy_UserSupplierRelation_Edit'),('admin','Xt_UserRelationSupplier_Edit'),
  ('admin','Gy_UserCustomerRelation_Check'),('admin','Gy_UserDeptRelation_Check'),('admin','Gy_UserEmployeeRelation_Check'),
  ('admin','Gy_UserGroupRelation_Check'),('admin','Gy_UserMaterRelation_Check'),('admin','Gy_UserStockRelation_Check'),
  ('admin','Gy_UserSupplierRelation_Check'),('admin','Xt_UserRelationSupplier_Check');
