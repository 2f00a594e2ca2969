-- BaseSet schema for PostgreSQL: the program's tables, views and procedures, written from the
-- code that reads them. Files run in name order into one database; the K3 tables live in schema k3.
create schema if not exists k3;

-- The users that may sign in, and the rights that ClsPub.Security_Log checks.
create table Gy_User (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(50) not null unique, HOrgID int default 0);
create table Gy_UserRight (HUserName varchar(50) not null, HRightName varchar(100) not null, primary key (HUserName, HRightName));
create table Xt_Log (HItemID serial primary key, HModName varchar(100), HText varchar(500), HUserName varchar(50), HDate timestamp);

create table Gy_Department (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(100) default '',
  HParentID int default 0, HRemark varchar(200) default '', HStopflag int default 0);
create view h_v_Gy_Department as select * from Gy_Department;

create table Gy_ClassTimePrjGroup (HItemID serial primary key, HNumber varchar(50) default '', HName varchar(100) default '',
  HDeptID int default 0, HRemark varchar(200) default '');
create view h_v_Gy_ClassTimePrjGroup as select * from Gy_ClassTimePrjGroup;

-- The user that the start signs in (App.config: UserName).
insert into Gy_User (HNumber, HName) values ('admin', 'admin');
