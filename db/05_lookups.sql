-- The base-data records that the lookup classes (DAL.ClsGy_*_View, ClsIF_*_View, ClsK3_*_View) read:
-- a table each and the h_v_ view over it. A ClsIF_X_View reads h_v_IF_X over the same table Gy_X
-- as its ClsGy_ twin; the K3 records live in schema k3. HParentID and HStopflag feed the screens' trees.
-- HUseFlag is '未使用' until something that uses the record sets it; the screens refuse to delete otherwise.
create table Gy_BarCodeCheckType (HItemID serial primary key, HNumber varchar(50) default '', HName
  varchar(200) default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_BarCodeCheckType as select * from Gy_BarCodeCheckType;
create table Gy_Building (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Building as select * from Gy_Building;
create table Gy_Collect (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0, HBuildingID int default 0);
create view h_v_Gy_Collect as select * from Gy_Collect;
create table Gy_Currency (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Currency as select * from Gy_Currency;
create table Gy_Customer (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Customer as select * from Gy_Customer;
create table Gy_Dorm (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default
  '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Dorm as select * from Gy_Dorm;
create table Gy_Duty (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default
  '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Duty as select * from Gy_Duty;
create table Gy_Employee (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HDeptID int default 0, HGroupID int default 0, HPostID int default 0,
  HCTPrjID int default 0, HWorkTypeID int default 0, HDutyID int default 0, HBSTDeptID int default 0, HDormID
  int default 0, HEmpRate numeric(18,4) default 0, HInsuranceSubsidy numeric(18,4) default 0, HHighestPay
  numeric(18,4) default 0, HOverPayRate numeric(18,4) default 0, HBasePay numeric(18,4) default 0, HExamRate
  numeric(18,4) default 0, HInsurance numeric(18,4) default 0, HDrydock numeric(18,4) default 0, HOtherDeduct3
  numeric(18,4) default 0, HMedicare numeric(18,4) default 0, HExamLevPostMoney numeric(18,4) default 0,
  HLeftMoneyRate numeric(18,4) default 0, HAge int default 0, HContractYear int default 0, HStopflag int
  default 0, HOverType int default 0, HNoBrushFlag int default 0, HShiftFlag int default 0, HStopwagesFlag int
  default 0, HInsuranceStatus int default 0, HSignStatus int default 0, HRelDate timestamp, HBirthDay
  timestamp, HGradDate timestamp, HContractBDate timestamp, HContractEDate timestamp, HJobCardEDate timestamp,
  HCheckCardEDate timestamp, HHealthCardEDate timestamp, HDimissionDate timestamp, HStayCardEDate timestamp,
  HInsuranceDate timestamp, HInComDate timestamp, HUseFlag varchar(20) default '未使用', HRemark varchar(200)
  default '', HDimissionReason varchar(200) default '', HBlighty varchar(200) default '', HMarr varchar(200)
  default '', HNation varchar(200) default '', HBlightyType varchar(200) default '', HGovStatus varchar(200)
  default '', HBloodType varchar(200) default '', HStature varchar(200) default '', HAvoird varchar(200)
  default '', HKnowLev varchar(200) default '', HProTitleID varchar(200) default '', HGradSchool varchar(200)
  default '', HEngLev varchar(200) default '', HCompLev varchar(200) default '', HSpec varchar(200) default
  '', HNowAdd varchar(200) default '', HHomeAdd varchar(200) default '', HOldCompany varchar(200) default '',
  HInsuranceNo varchar(200) default '', HJobCardNo varchar(200) default '', HArchivesNo varchar(200) default
  '', HSalaryLev varchar(200) default '', HWorkType varchar(200) default '', HHelpCode varchar(200) default
  '', HLinkPhone varchar(200) default '', HMobilePhone varchar(200) default '', HFax varchar(200) default '',
  HPostalCode varchar(200) default '', HEmail varchar(200) default '', HBank varchar(200) default '',
  HBankAccount varchar(200) default '', HIDCard varchar(200) default '', HSex varchar(200) default '',
  HEmpType varchar(200) default '', HPayType varchar(200) default '');
create view h_v_Gy_Employee as select * from Gy_Employee;
create table Gy_Group (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Group as select * from Gy_Group;
create table Gy_ICBomGroup (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_ICBomGroup as select * from Gy_ICBomGroup;
create table Gy_ItemMoney (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_ItemMoney as select * from Gy_ItemMoney;
create table Gy_Material (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0, HModel varchar(200) default '', HUnitID int
  default 0);
create view h_v_Gy_Material as select * from Gy_Material;
create table Gy_MouldType (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_MouldType as select * from Gy_MouldType;
create table Gy_Mould (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Mould as select * from Gy_Mould;
create table Gy_Post (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default
  '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Post as select * from Gy_Post;
create table Gy_Process (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Process as select * from Gy_Process;
create table Gy_Project (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Project as select * from Gy_Project;
create table Gy_PropertyType (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_PropertyType as select * from Gy_PropertyType;
create table Gy_Room (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default
  '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Room as select * from Gy_Room;
create table Gy_Source (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Source as select * from Gy_Source;
create table Gy_StockPlaceGroup (HItemID serial primary key, HNumber varchar(50) default '', HName
  varchar(200) default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_StockPlaceGroup as select * from Gy_StockPlaceGroup;
create table Gy_StockPlace (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_StockPlace as select * from Gy_StockPlace;
create table Gy_Supplier (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Supplier as select * from Gy_Supplier;
create table Gy_TechnologyParameterUnit (HItemID serial primary key, HNumber varchar(50) default '', HName
  varchar(200) default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_TechnologyParameterUnit as select * from Gy_TechnologyParameterUnit;
create table Gy_TechnologyParameter (HItemID serial primary key, HNumber varchar(50) default '', HName
  varchar(200) default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_TechnologyParameter as select * from Gy_TechnologyParameter;
create table Gy_Unit (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default
  '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Unit as select * from Gy_Unit;
create table Gy_Warehouse (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_Warehouse as select * from Gy_Warehouse;
create table Gy_WorkCenter (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HDeptID int default 0, HHelpCode varchar(200) default '', HRemark
  varchar(200) default '', HBarCode varchar(200) default '', HUseFlag varchar(20) default '未使用', HDayMoney
  numeric(18,4) default 0, HWorkTimes numeric(18,4) default 0, HQty numeric(18,4) default 0, HStopflag int
  default 0);
create view h_v_Gy_WorkCenter as select * from Gy_WorkCenter;
create table Gy_WorkShift (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_WorkShift as select * from Gy_WorkShift;
create table Gy_WorkType (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_Gy_WorkType as select * from Gy_WorkType;
create view h_v_IF_Customer as select * from Gy_Customer;
create view h_v_IF_Department as select * from Gy_Department;
create view h_v_IF_Group as select * from Gy_Group;
create view h_v_IF_Material as select * from Gy_Material;
create view h_v_IF_Process as select * from Gy_Process;
create view h_v_IF_Source as select * from Gy_Source;
create view h_v_IF_StockPlaceGroup as select * from Gy_StockPlaceGroup;
create view h_v_IF_StockPlace as select * from Gy_StockPlace;
create view h_v_IF_Unit as select * from Gy_Unit;
create view h_v_IF_Warehouse as select * from Gy_Warehouse;
create table Gy_MouldRouting (HInterID serial primary key, HNumber varchar(50) default '', HName
  varchar(200) default '', HParentID int default 0, HStopflag int default 0);
create view h_v_IF_MouldRouting as select HInterID as HItemID, * from Gy_MouldRouting;
create table Gy_Property (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0, HMaterID int default 0);
create view h_v_IF_Property as select * from Gy_Property;
create table k3.Unit (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200) default
  '', HParentID int default 0, HStopflag int default 0, HUnitGroupID int default 0);
create view h_v_K3_Unit as select * from k3.Unit;
create table k3.Department (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_K3_Department as select * from k3.Department;
create table k3.Employee (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HDeptID int default 0, HGroupID int default 0, HPostID int default 0,
  HCTPrjID int default 0, HWorkTypeID int default 0, HDormID int default 0, HEmpRate numeric(18,4) default 0,
  HBasePay numeric(18,4) default 0, HInsurance numeric(18,4) default 0, HDrydock numeric(18,4) default 0,
  HOtherDeduct3 numeric(18,4) default 0, HMedicare numeric(18,4) default 0, HStopflag int default 0, HOverType
  int default 0, HNoBrushFlag int default 0, HShiftFlag int default 0, HStopwagesFlag int default 0,
  HSignStatus int default 0, HBirthDay timestamp, HContractBDate timestamp, HContractEDate timestamp,
  HJobCardEDate timestamp, HCheckCardEDate timestamp, HHealthCardEDate timestamp, HDimissionDate timestamp,
  HInsuranceDate timestamp, HInComDate timestamp, HContractYear varchar(200) default '', HInsuranceStatus
  varchar(200) default '', HDimissionReason varchar(200) default '', HMarr varchar(200) default '', HNowAdd
  varchar(200) default '', HHomeAdd varchar(200) default '', HOldCompany varchar(200) default '', HInsuranceNo
  varchar(200) default '', HJobCardNo varchar(200) default '', HArchivesNo varchar(200) default '', HWorkType
  varchar(200) default '', HLinkPhone varchar(200) default '', HMobilePhone varchar(200) default '', HFax
  varchar(200) default '', HPostalCode varchar(200) default '', HBank varchar(200) default '', HBankAccount
  varchar(200) default '', HIDCard varchar(200) default '', HSex varchar(200) default '', HEmpType
  varchar(200) default '', HPayType varchar(200) default '');
create view h_v_K3_Employee as select * from k3.Employee;
create table k3.ICBOMGroup (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0);
create view h_v_K3_ICBOMGroup as select * from k3.ICBOMGroup;
create table k3.Material (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0, HUnitID int default 0);
create view h_v_K3_Material as select m.*, u.HNumber as HUnitNumber from k3.Material m left join k3.Unit u on u.HItemID = m.HUnitID;
create table k3.SellStyle (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HRemark varchar(200) default '', HStopflag int default 0);
create view h_v_K3_SellStyle as select * from k3.SellStyle;
create table k3.SettleStyle (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HRemark varchar(200) default '', HStopflag int default 0);
create view h_v_K3_SettleStyle as select * from k3.SettleStyle;
create table k3.UnitGroup (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(200)
  default '', HParentID int default 0, HStopflag int default 0, HUnitID int default 0);
create view h_v_K3_UnitGroup as select g.*, u.HName as HUnitName from k3.UnitGroup g left join k3.Unit u on u.HItemID = g.HUnitID;
