-- The employee screens: Gy_Employee (the employee archive) and K3_Employee (the K3 employee and its
-- extension fields). Their tables come with the lookups (05_lookups.sql); here the columns that the
-- screens write besides, the list views, the use check and the pay data that 引入 fills.
alter table Gy_Employee add column if not exists HShortNumber varchar(50) default '';
alter table Gy_Employee add column if not exists HLevel int default 0;
alter table Gy_Employee add column if not exists HEndflag int default 0;
alter table Gy_Employee add column if not exists HSignDate timestamp;
alter table k3.Employee add column if not exists HShortNumber varchar(50) default '';
alter table k3.Employee add column if not exists HLevel int default 0;
alter table k3.Employee add column if not exists HSignDate timestamp;
-- The record views (05_lookups.sql) take the columns added here too.
create or replace view h_v_Gy_Employee as select * from Gy_Employee;
create or replace view h_v_K3_Employee as select * from k3.Employee;

-- The list of Gy_Employee: ordered and filtered by 职员代码 (the tree gives "职员代码 like 'code%'");
-- 禁用标记 colours stopped rows.
create view h_v_Gy_EmployeeList as
  select e.HItemID, e.HNumber as "职员代码", e.HName as "职员名称", d.HNumber as "部门代码", d.HName as "部门",
    g.HName as "班组", p.HName as "岗位", u.HName as "职务", w.HName as "工种", m.HName as "宿舍",
    c.HName as "核算方式", e.HSex as "性别", e.HIDCard as "身份证号", e.HMobilePhone as "手机",
    e.HInComDate as "入司日期", e.HUseFlag as "使用状态", e.HStopflag as "禁用标记", e.HRemark as "备注"
  from Gy_Employee e
    left join Gy_Department d on d.HItemID = e.HDeptID
    left join Gy_Group g on g.HItemID = e.HGroupID
    left join Gy_Post p on p.HItemID = e.HPostID
    left join Gy_Duty u on u.HItemID = e.HDutyID
    left join Gy_WorkType w on w.HItemID = e.HWorkTypeID
    left join Gy_Dorm m on m.HItemID = e.HDormID
    left join Gy_ClassTimePrjGroup c on c.HItemID = e.HCTPrjID;

-- The list of the K3 employees.
create view h_v_K3_EmployeeList as
  select e.HItemID, e.HNumber as "职员代码", e.HName as "职员名称", d.HNumber as "部门代码", d.HName as "部门",
    e.HSex as "性别", e.HIDCard as "身份证号", e.HMobilePhone as "手机", e.HInComDate as "入司日期",
    e.HStopflag as "禁用标记"
  from k3.Employee e left join Gy_Department d on d.HItemID = e.HDeptID;

-- The pay data (贝士达 pay system): the employees brought in from the archive (引入).
create table Pay_Employee (HItemID serial primary key, HEmpID int default 0, HNumber varchar(50) default '',
  HName varchar(200) default '', HIDCard varchar(200) default '', HDeptID int default 0, HDate timestamp);

-- The pay employees that already have the ID card of employee pItemID (none when it has no card).
create function h_p_Pay_EmployeeDRLYList(pItemID bigint)
  returns table (HItemID int, HEmpID int, HNumber varchar, HName varchar, HIDCard varchar) as $$
  select p.HItemID, p.HEmpID, p.HNumber, p.HName, p.HIDCard from Pay_Employee p
    join Gy_Employee e on e.HIDCard = p.HIDCard and e.HIDCard <> ''
  where e.HItemID = pItemID;
$$ language sql;

-- Brings employee pItemID into the pay data.
create function h_p_Pay_AddEmployeeDRLY(pItemID bigint) returns int as $$
  insert into Pay_Employee (HEmpID, HNumber, HName, HIDCard, HDeptID, HDate)
    select HItemID, HNumber, HName, HIDCard, HDeptID, now() from Gy_Employee where HItemID = pItemID;
  select 1;
$$ language sql;

-- 检测: an employee is used when another lies below it or it was brought into the pay data.
create function h_p_Gy_Employee(pItemID bigint) returns int as $$
  update Gy_Employee e set HUseFlag = case when exists (select 1 from Gy_Employee c where c.HParentID = e.HItemID)
      or exists (select 1 from Pay_Employee p where p.HEmpID = e.HItemID) then '已使用' else '未使用' end
    where e.HItemID = pItemID;
  select 1;
$$ language sql;

insert into Gy_UserRight(HUserName,HRightName) values ('admin','Gy_Employee_Edit'), ('admin','Gy_Employee_Delete');
