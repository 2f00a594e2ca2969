-- The bill numbering of ClsPub.CreateBillCode: a row a bill type, the number = HPrefix and the
-- serial HCurNo padded with zeros to HLength. A bill type without a row gets one on first use.
create table Xt_BillCode (HBillType varchar(50) primary key, HPrefix varchar(20) default '', HLength int default 6,
  HCurNo int default 0);

-- K3's users, read by ClsPub.GetUser_K3 (the K3 user ID of the signed-in user).
create table if not exists k3.t_User (FUserID int primary key, FName varchar(80) not null);
insert into k3.t_User (FUserID, FName) values (1, 'admin') on conflict do nothing;
