-- Stand-in data of the maker's knowledge-base service: made-up knowledge-base entries and patches (dates relative to today).
create table KD_Data (aid integer primary key, kProductLine text, kProductClass text, kProductField text,
  kProductMoudule text, kProblemDescribe text, kSolution text, kCreateDate text);
insert into KD_Data (kProductLine, kProductClass, kProductField, kProductMoudule, kProblemDescribe, kSolution, kCreateDate) values
 ('U8', 'U8V16.0', '财务会计', '总账', '记账时提示凭证号重复，无法保存凭证', '在凭证整理中重排凭证号后再记账', date('now', '-2 months')),
 ('U8', 'U8V16.0', '财务会计', '总账', '期末结账提示有未记账凭证', '查询未记账凭证，审核并记账后再结账', date('now', '-14 months')),
 ('U8', 'U8V15.0', '财务会计', '总账', '科目余额表与明细账金额不一致', '执行恢复记账前状态后重新记账', date('now', '-26 months')),
 ('U8', 'U8V16.0', '财务会计', '应收款管理', '收款单核销后余额表未更新', '重新执行核销并刷新应收余额表', date('now', '-3 months')),
 ('U8', 'U8V16.0', '财务会计', '固定资产', '计提折旧时提示卡片被锁定', '在任务管理中清除卡片锁定后重新计提折旧', date('now', '-1 months')),
 ('U8', 'U8V15.0', '财务会计', '固定资产', '固定资产总账与卡片原值不符', '用固定资产总账检查修复原值差异', date('now', '-15 months')),
 ('U8', 'U8V16.0', '供应链', '采购管理', '采购入库单无法生成发票', '检查入库单是否已审核，审核后再参照生成', date('now', '-4 months')),
 ('U8', 'U8V16.0', '供应链', '库存管理', '出库时提示货位现存量不足', '用货位检测核对货位现存量后修复', date('now', '-5 months')),
 ('U8', 'U8V15.0', '供应链', '库存管理', '盘点单保存时提示存货被锁定', '在任务管理中清除存货锁定', date('now', '-27 months')),
 ('U8', 'U8V16.0', '供应链', '销售管理', '销售发货单审核后现存量未扣减', '重新计算现存量', date('now', '-6 months')),
 ('U8', 'U8V16.0', '人力资源', '薪资管理', '工资变动后个人所得税未重算', '在工资变动中执行计算和汇总', date('now', '-7 months')),
 ('U8', 'U8V16.0', '人力资源', '考勤管理', '考勤日报未生成', '检查班次设置后重新生成日报', date('now', '-13 months'));
create table SpusmsData (spusmsNo text primary key, versionflag text, productline text, mouduleInfo text,
  spusmsPublishDate text, Spusmsdetail text);
insert into SpusmsData values
 ('U8V160_GL_0001', 'U8V16.0', '财务会计', '总账', date('now', '-20 days'), '修复 记账时凭证号重复的问题 修复 结账检查遗漏未记账凭证的问题'),
 ('U8V160_GL_0002', 'U8V16.0', '财务会计', '总账', date('now', '-80 days'), '修复 科目余额表期初余额显示错误'),
 ('U8V160_AR_0001', 'U8V16.0', '财务会计', '应收款管理', date('now', '-40 days'), '修复 核销后应收余额表未更新的问题'),
 ('U8V160_FA_0001', 'U8V16.0', '财务会计', '固定资产', date('now', '-60 days'), '修复 计提折旧时卡片锁定未释放 修复 固定资产总账原值差异'),
 ('U8V160_PU_0001', 'U8V16.0', '供应链', '采购管理', date('now', '-30 days'), '修复 采购入库单参照生成发票失败'),
 ('U8V160_ST_0001', 'U8V16.0', '供应链', '库存管理', date('now', '-10 days'), '修复 货位现存量计算错误 修复 盘点单存货锁定'),
 ('U8V160_WA_0001', 'U8V16.0', '人力资源', '薪资管理', date('now', '-50 days'), '修复 工资变动后个人所得税未重算'),
 ('U8V150_GL_0001', 'U8V15.0', '财务会计', '总账', date('now', '-400 days'), '修复 记账时凭证号重复的问题'),
 ('U8V150_ST_0001', 'U8V15.0', '供应链', '库存管理', date('now', '-420 days'), '修复 出库时货位现存量不足提示错误');
