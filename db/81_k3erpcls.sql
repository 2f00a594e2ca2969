-- The K3 material properties (物料属性) that BLL.ClsBaseSelect_K3.SetGridByErpCls_K3 offers:
-- HItemID is the ID that K3 keeps for the property.
create table if not exists k3.h_t_K3_ErpCls (HItemID int primary key, HNumber varchar(20) default '', HName varchar(50) default '');
insert into k3.h_t_K3_ErpCls (HItemID, HNumber, HName) values (1, '1', '外购'), (2, '2', '自制'), (3, '3', '委外加工')
  on conflict do nothing;
create or replace view k3.h_v_K3_ErpCls as select * from k3.h_t_K3_ErpCls;
