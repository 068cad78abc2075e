-- Stand-in for SQL Server with the ERP's account databases: made-up seed data, one section per database ("-- @name").
-- Section "account" is the schema of every account database (UFDATA_<acc>_<year>); it runs before that database's own section.
-- Text columns are COLLATE RTRIM: comparisons ignore trailing spaces as SQL Server does.

-- @ufsystem
create table UA_Account (cAcc_Id text collate rtrim primary key, cAcc_Name text collate rtrim, iYear integer);
create table UA_Account_sub (cAcc_Id text collate rtrim, iYear integer, cSub_Id text collate rtrim, dSubSysUsed datetime);
-- Years as text: 001's account list compares them with text literals, isnull(iEndYear, '<year>') included.
create table UA_AccountDatabase (cAcc_Id text collate rtrim, cDatabase text collate rtrim, iBeginYear text collate rtrim, iEndYear text collate rtrim);
insert into UA_Account values ('001', '华北示范制造有限公司', 2024), ('002', '江南示范商贸有限公司', 2024), ('003', '旧账示范服务公司', 2022);
insert into UA_AccountDatabase values ('001', 'UFDATA_001_2024', '2024', null), ('002', 'UFDATA_002_2024', '2024', null),
  ('003', 'UFDATA_003_2022', '2022', '2023');
-- A row per module in use (module codes as QueryRight.MoudleRight names them): 001 uses all, 002 some, 003 only GL and only up to 2023.
insert into UA_Account_sub select '001', 2024, m, '2024-01-01 00:00:00' from (select 'GL' m union all select 'HM' union all select 'WA'
  union all select 'TM' union all select 'PU' union all select 'SA' union all select 'ST' union all select 'IA' union all select 'MO'
  union all select 'CA' union all select 'FA' union all select 'QM' union all select 'SC' union all select 'AR' union all select 'AP'
  union all select 'CM');
insert into UA_Account_sub values ('002', 2024, 'GL', '2024-01-01 00:00:00'), ('002', 2024, 'WA', '2024-01-01 00:00:00'),
  ('002', 2024, 'PU', '2024-03-01 00:00:00'), ('002', 2024, 'SA', '2024-03-01 00:00:00'), ('002', 2024, 'ST', '2024-03-01 00:00:00'),
  ('002', 2024, 'AR', '2024-01-01 00:00:00'), ('002', 2024, 'AP', '2024-01-01 00:00:00'), ('003', 2023, 'GL', '2022-01-01 00:00:00');

-- @account
create table code (iyear integer, ccode text collate rtrim, ccode_name text collate rtrim, cclass text collate rtrim, igrade integer,
  bproperty bit, bcus bit, bsup bit);
create table wa_account (cGZGradeNum text collate rtrim, cGZGradename text collate rtrim, iLastYear integer);
create table WA_GZtblset (cSetGZItemName text collate rtrim);
create table department (cdepcode text collate rtrim primary key, cdepname text collate rtrim);
create table hr_tm_monthresult (cyear text collate rtrim, cmonth text collate rtrim, cpsn_num text collate rtrim, vdepcode text collate rtrim);

-- @UFDATA_001_2024
insert into code values (2024, '1001', '库存现金', '资产', 1, 1, 0, 0), (2024, '1002', '银行存款', '资产', 1, 1, 0, 0),
  (2024, '1122', '应收账款', '资产', 1, 1, 1, 0), (2024, '1123', '预付账款', '资产', 1, 1, 0, 1),
  (2024, '1221', '其他应收款', '资产', 1, 1, 0, 0), (2024, '1403', '原材料', '资产', 1, 1, 0, 0),
  (2024, '1405', '库存商品', '资产', 1, 1, 0, 0), (2024, '1601', '固定资产', '资产', 1, 1, 0, 0),
  (2024, '2202', '应付账款', '负债', 1, 0, 0, 1), (2024, '2203', '预收账款', '负债', 1, 0, 1, 0),
  (2024, '2211', '应付职工薪酬', '负债', 1, 0, 0, 0), (2024, '2221', '应交税费', '负债', 1, 0, 0, 0),
  (2024, '222101', '应交增值税', '负债', 2, 0, 0, 0), (2024, '22210101', '进项税额', '负债', 3, 1, 0, 0),
  (2024, '22210102', '销项税额', '负债', 3, 0, 0, 0), (2024, '4001', '实收资本', '权益', 1, 0, 0, 0),
  (2024, '4103', '本年利润', '权益', 1, 0, 0, 0), (2024, '6001', '主营业务收入', '损益', 1, 0, 0, 0),
  (2024, '6051', '其他业务收入', '损益', 1, 0, 0, 0), (2024, '6401', '主营业务成本', '损益', 1, 1, 0, 0),
  (2024, '6403', '税金及附加', '损益', 1, 1, 0, 0), (2024, '6601', '销售费用', '损益', 1, 1, 0, 0),
  (2024, '660101', '工资', '损益', 2, 1, 0, 0), (2024, '660102', '广告费', '损益', 2, 1, 0, 0),
  (2024, '6602', '管理费用', '损益', 1, 1, 0, 0), (2024, '6603', '财务费用', '损益', 1, 1, 0, 0),
  (2024, '6801', '所得税费用', '损益', 1, 1, 0, 0), (2023, '1001', '库存现金', '资产', 1, 1, 0, 0),
  (2023, '6602', '管理费用', '损益', 1, 1, 0, 0);
-- 55 detail accounts under 6602, so that a list can pass the screens' limit of 50.
with recursive n(i) as (select 1 union all select i + 1 from n where i < 55)
  insert into code select 2024, '6602' || printf('%02d', i), '管理费用明细' || printf('%02d', i), '损益', 2, 1, 0, 0 from n;
-- 30 first-grade cost accounts, so that the ratio screen's list (first grade only) can pass its limit of 50 too.
with recursive n(i) as (select 1 union all select i + 1 from n where i < 30)
  insert into code select 2024, '5' || printf('%03d', i), '成本中心' || printf('%02d', i), '成本', 1, 1, 0, 0 from n;
insert into wa_account values ('000', '汇总工资类别', 2024), ('001', '正式人员', 2024), ('002', '临时人员', 2024), ('003', '退休人员', 2023);
insert into WA_GZtblset values ('应发合计'), ('扣款合计'), ('实发合计'), ('基本工资'), ('岗位工资'), ('养老保险'), ('医疗保险'),
  ('住房公积金'), ('代扣税');
insert into department values ('01', '总经办'), ('02', '财务部'), ('03', '销售部'), ('04', '生产部');
insert into hr_tm_monthresult values ('2024', '01', '0001', '01'), ('2024', '01', '0002', '02'), ('2024', '01', '0003', '03'),
  ('2024', '02', '0001', '01'), ('2024', '02', '0003', '03'), ('2023', '12', '0004', '04');

-- @UFDATA_002_2024
insert into code values (2024, '1001', '现金', '资产', 1, 1, 0, 0), (2024, '1002', '银行存款', '资产', 1, 1, 0, 0),
  (2024, '1122', '应收账款', '资产', 1, 1, 1, 0), (2024, '1405', '库存商品', '资产', 1, 1, 0, 0),
  (2024, '2202', '应付账款', '负债', 1, 0, 0, 1), (2024, '6001', '商品销售收入', '损益', 1, 0, 0, 0),
  (2024, '6401', '商品销售成本', '损益', 1, 1, 0, 0), (2024, '6601', '销售费用', '损益', 1, 1, 0, 0),
  (2024, '6602', '管理费用', '损益', 1, 1, 0, 0), (2024, '6603', '财务费用', '损益', 1, 1, 0, 0);
insert into wa_account values ('000', '汇总工资类别', 2024), ('001', '全体员工', 2024);
insert into WA_GZtblset values ('应发合计'), ('扣款合计'), ('实发合计'), ('基本工资');
insert into department values ('01', '业务部'), ('02', '仓储部');
