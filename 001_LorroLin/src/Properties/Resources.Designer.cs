#pragma warning disable 1591

namespace LorroLin.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorroLin.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap AvgAge {
            get {
                object obj = ResourceManager.GetObject("AvgAge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BDQ {
            get {
                object obj = ResourceManager.GetObject("BDQ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bTripTimeTotal {
            get {
                object obj = ResourceManager.GetObject("bTripTimeTotal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CompanyAge {
            get {
                object obj = ResourceManager.GetObject("CompanyAge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CW {
            get {
                object obj = ResourceManager.GetObject("CW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CwCorrespondence {
            get {
                object obj = ResourceManager.GetObject("CwCorrespondence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CwCorrespondenceHit {
            get {
                object obj = ResourceManager.GetObject("CwCorrespondenceHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CWFees {
            get {
                object obj = ResourceManager.GetObject("CWFees", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CWFeesHit {
            get {
                object obj = ResourceManager.GetObject("CWFeesHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CWHit {
            get {
                object obj = ResourceManager.GetObject("CWHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CwMoney {
            get {
                object obj = ResourceManager.GetObject("CwMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CwMoneyHit {
            get {
                object obj = ResourceManager.GetObject("CwMoneyHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CWTax {
            get {
                object obj = ResourceManager.GetObject("CWTax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CWTaxHit {
            get {
                object obj = ResourceManager.GetObject("CWTaxHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DBQHit {
            get {
                object obj = ResourceManager.GetObject("DBQHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap departNum {
            get {
                object obj = ResourceManager.GetObject("departNum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap down {
            get {
                object obj = ResourceManager.GetObject("down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap employeeLoss {
            get {
                object obj = ResourceManager.GetObject("employeeLoss", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap employeeNums {
            get {
                object obj = ResourceManager.GetObject("employeeNums", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap flat {
            get {
                object obj = ResourceManager.GetObject("flat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FOrder {
            get {
                object obj = ResourceManager.GetObject("FOrder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FOrderHit {
            get {
                object obj = ResourceManager.GetObject("FOrderHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HelpSc {
            get {
                object obj = ResourceManager.GetObject("HelpSc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HelpSc1 {
            get {
                object obj = ResourceManager.GetObject("HelpSc1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HR {
            get {
                object obj = ResourceManager.GetObject("HR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap hr32 {
            get {
                object obj = ResourceManager.GetObject("hr32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap hr48 {
            get {
                object obj = ResourceManager.GetObject("hr48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap hr64 {
            get {
                object obj = ResourceManager.GetObject("hr64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap hr641 {
            get {
                object obj = ResourceManager.GetObject("hr641", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HRHit {
            get {
                object obj = ResourceManager.GetObject("HRHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HRHm {
            get {
                object obj = ResourceManager.GetObject("HRHm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HRHmhit {
            get {
                object obj = ResourceManager.GetObject("HRHmhit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HRTM {
            get {
                object obj = ResourceManager.GetObject("HRTM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HRTMHit {
            get {
                object obj = ResourceManager.GetObject("HRTMHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HRWa {
            get {
                object obj = ResourceManager.GetObject("HRWa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HRWaHit {
            get {
                object obj = ResourceManager.GetObject("HRWaHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap jobsNum {
            get {
                object obj = ResourceManager.GetObject("jobsNum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap KwdQ {
            get {
                object obj = ResourceManager.GetObject("KwdQ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap KwdQHit {
            get {
                object obj = ResourceManager.GetObject("KwdQHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap kwds {
            get {
                object obj = ResourceManager.GetObject("kwds", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap kwdsHit {
            get {
                object obj = ResourceManager.GetObject("kwdsHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeaveTimeTotal {
            get {
                object obj = ResourceManager.GetObject("LeaveTimeTotal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leftD {
            get {
                object obj = ResourceManager.GetObject("leftD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeftD32 {
            get {
                object obj = ResourceManager.GetObject("LeftD32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap leftDhit {
            get {
                object obj = ResourceManager.GetObject("leftDhit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeftQ32 {
            get {
                object obj = ResourceManager.GetObject("LeftQ32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap link {
            get {
                object obj = ResourceManager.GetObject("link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoCj {
            get {
                object obj = ResourceManager.GetObject("LogoCj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logon {
            get {
                object obj = ResourceManager.GetObject("logon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogonLU8 {
            get {
                object obj = ResourceManager.GetObject("LogonLU8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LossTimeTotal {
            get {
                object obj = ResourceManager.GetObject("LossTimeTotal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Man {
            get {
                object obj = ResourceManager.GetObject("Man", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MaxID {
            get {
                object obj = ResourceManager.GetObject("MaxID", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MaxIDHit {
            get {
                object obj = ResourceManager.GetObject("MaxIDHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoData {
            get {
                object obj = ResourceManager.GetObject("NoData", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NormalTimeTotal {
            get {
                object obj = ResourceManager.GetObject("NormalTimeTotal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ordernuma {
            get {
                object obj = ResourceManager.GetObject("Ordernuma", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ordernums {
            get {
                object obj = ResourceManager.GetObject("Ordernums", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Orderqtyce {
            get {
                object obj = ResourceManager.GetObject("Orderqtyce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OverTimeTotal {
            get {
                object obj = ResourceManager.GetObject("OverTimeTotal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap partPicking {
            get {
                object obj = ResourceManager.GetObject("partPicking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap picking {
            get {
                object obj = ResourceManager.GetObject("picking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap puOrderCounts {
            get {
                object obj = ResourceManager.GetObject("puOrderCounts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap puOrderMoney {
            get {
                object obj = ResourceManager.GetObject("puOrderMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap puOrderNum {
            get {
                object obj = ResourceManager.GetObject("puOrderNum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap puOrderUnPerformMoney {
            get {
                object obj = ResourceManager.GetObject("puOrderUnPerformMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap puSettlementMoney {
            get {
                object obj = ResourceManager.GetObject("puSettlementMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Reback {
            get {
                object obj = ResourceManager.GetObject("Reback", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RebackHit {
            get {
                object obj = ResourceManager.GetObject("RebackHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap reLogon {
            get {
                object obj = ResourceManager.GetObject("reLogon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap reLogonHit {
            get {
                object obj = ResourceManager.GetObject("reLogonHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rightD {
            get {
                object obj = ResourceManager.GetObject("rightD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RightD32 {
            get {
                object obj = ResourceManager.GetObject("RightD32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rightDhit {
            get {
                object obj = ResourceManager.GetObject("rightDhit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RightQ32 {
            get {
                object obj = ResourceManager.GetObject("RightQ32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saCostMoney {
            get {
                object obj = ResourceManager.GetObject("saCostMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saCostMoneyRate {
            get {
                object obj = ResourceManager.GetObject("saCostMoneyRate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saDeliveryMoney {
            get {
                object obj = ResourceManager.GetObject("saDeliveryMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saDeliveryUnpayMoney {
            get {
                object obj = ResourceManager.GetObject("saDeliveryUnpayMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saDeliveryUnsettlement {
            get {
                object obj = ResourceManager.GetObject("saDeliveryUnsettlement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saDeliveryUnsettlementMoney {
            get {
                object obj = ResourceManager.GetObject("saDeliveryUnsettlementMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saGrossprofits {
            get {
                object obj = ResourceManager.GetObject("saGrossprofits", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saGrossprofitsRate {
            get {
                object obj = ResourceManager.GetObject("saGrossprofitsRate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saOrderMoney {
            get {
                object obj = ResourceManager.GetObject("saOrderMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saPayMoney {
            get {
                object obj = ResourceManager.GetObject("saPayMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saSaleMoney {
            get {
                object obj = ResourceManager.GetObject("saSaleMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saSaleMoneyRate {
            get {
                object obj = ResourceManager.GetObject("saSaleMoneyRate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SelLeft {
            get {
                object obj = ResourceManager.GetObject("SelLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SelRight {
            get {
                object obj = ResourceManager.GetObject("SelRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Set {
            get {
                object obj = ResourceManager.GetObject("Set", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SetHit {
            get {
                object obj = ResourceManager.GetObject("SetHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SpecialCharacters {
            get {
                object obj = ResourceManager.GetObject("SpecialCharacters", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SpecialCharactersHit_ {
            get {
                object obj = ResourceManager.GetObject("SpecialCharactersHit ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap stAvgNum {
            get {
                object obj = ResourceManager.GetObject("stAvgNum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap stTotalMoney {
            get {
                object obj = ResourceManager.GetObject("stTotalMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap stTotalNum {
            get {
                object obj = ResourceManager.GetObject("stTotalNum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap stTransCounts {
            get {
                object obj = ResourceManager.GetObject("stTransCounts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap stTransDays {
            get {
                object obj = ResourceManager.GetObject("stTransDays", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap stWareHouseCounts {
            get {
                object obj = ResourceManager.GetObject("stWareHouseCounts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tools {
            get {
                object obj = ResourceManager.GetObject("Tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap toolsCa {
            get {
                object obj = ResourceManager.GetObject("toolsCa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsCaHit {
            get {
                object obj = ResourceManager.GetObject("ToolsCaHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsDP {
            get {
                object obj = ResourceManager.GetObject("ToolsDP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsDPHit {
            get {
                object obj = ResourceManager.GetObject("ToolsDPHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap toolsFAs {
            get {
                object obj = ResourceManager.GetObject("toolsFAs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap toolsFAsTools {
            get {
                object obj = ResourceManager.GetObject("toolsFAsTools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsHit {
            get {
                object obj = ResourceManager.GetObject("ToolsHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsHw {
            get {
                object obj = ResourceManager.GetObject("ToolsHw", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsHwHit {
            get {
                object obj = ResourceManager.GetObject("ToolsHwHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsIAay {
            get {
                object obj = ResourceManager.GetObject("ToolsIAay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsIAayHit {
            get {
                object obj = ResourceManager.GetObject("ToolsIAayHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsIAsum {
            get {
                object obj = ResourceManager.GetObject("ToolsIAsum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsIAsumHit {
            get {
                object obj = ResourceManager.GetObject("ToolsIAsumHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsMos {
            get {
                object obj = ResourceManager.GetObject("ToolsMos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsMosHit {
            get {
                object obj = ResourceManager.GetObject("ToolsMosHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsWa {
            get {
                object obj = ResourceManager.GetObject("ToolsWa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ToolsWaHit {
            get {
                object obj = ResourceManager.GetObject("ToolsWaHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap U8Login {
            get {
                object obj = ResourceManager.GetObject("U8Login", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap unPicking {
            get {
                object obj = ResourceManager.GetObject("unPicking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap up {
            get {
                object obj = ResourceManager.GetObject("up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VCard {
            get {
                object obj = ResourceManager.GetObject("VCard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VCardHit {
            get {
                object obj = ResourceManager.GetObject("VCardHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap waAgeSalary {
            get {
                object obj = ResourceManager.GetObject("waAgeSalary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap waAgeSalaryGrate {
            get {
                object obj = ResourceManager.GetObject("waAgeSalaryGrate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap waError {
            get {
                object obj = ResourceManager.GetObject("waError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WafundGrate {
            get {
                object obj = ResourceManager.GetObject("WafundGrate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WafundSum {
            get {
                object obj = ResourceManager.GetObject("WafundSum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WaSalaryGrate {
            get {
                object obj = ResourceManager.GetObject("WaSalaryGrate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WaSalarySum {
            get {
                object obj = ResourceManager.GetObject("WaSalarySum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Woman {
            get {
                object obj = ResourceManager.GetObject("Woman", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap word {
            get {
                object obj = ResourceManager.GetObject("word", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap wordHit {
            get {
                object obj = ResourceManager.GetObject("wordHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yReport {
            get {
                object obj = ResourceManager.GetObject("yReport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yReportbg {
            get {
                object obj = ResourceManager.GetObject("yReportbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yReportHit {
            get {
                object obj = ResourceManager.GetObject("yReportHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YW {
            get {
                object obj = ResourceManager.GetObject("YW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YWHit {
            get {
                object obj = ResourceManager.GetObject("YWHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YWPu {
            get {
                object obj = ResourceManager.GetObject("YWPu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YWPuHit {
            get {
                object obj = ResourceManager.GetObject("YWPuHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YWsales {
            get {
                object obj = ResourceManager.GetObject("YWsales", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YWSalesHit {
            get {
                object obj = ResourceManager.GetObject("YWSalesHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YWSt {
            get {
                object obj = ResourceManager.GetObject("YWSt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YWStHit {
            get {
                object obj = ResourceManager.GetObject("YWStHit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

#pragma warning restore 1591
