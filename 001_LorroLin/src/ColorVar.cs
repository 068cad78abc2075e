/*
 * Groups the System.Drawing colors used for pie-chart slices and for each main-menu tile. Every
 * instance carries its own copies as public fields, and nothing here changes them.
 */
namespace LorroLin
{
    /// <summary>
    /// All colors are opaque, since FromArgb with three arguments sets alpha to 255.
    /// </summary>
    public class ColorVar
    {
        /// <summary>
        /// 图表饼状图颜色
        /// </summary>
        public System.Drawing.Color ChartFtC = System.Drawing.Color.FromArgb(213, 109, 75);
        /// <summary>
        /// ChartFtC has the same RGB as colorBrown and ChartToC the same as colorGrape. They are
        /// separate fields, though, so editing one does not change the other.
        /// </summary>
        public System.Drawing.Color ChartFiC = System.Drawing.Color.FromArgb(249, 3, 9);
        public System.Drawing.Color ChartSeC = System.Drawing.Color.FromArgb(250, 255, 114);
        public System.Drawing.Color ChartThC = System.Drawing.Color.FromArgb(45, 108, 50);
        public System.Drawing.Color ChartToC = System.Drawing.Color.FromArgb(75, 92, 196);


        /// <summary>
        /// 红色用于菜单-价格管理
        /// </summary>
        public System.Drawing.Color colorRed = System.Drawing.Color.FromArgb(196, 54, 50);
        /// <summary>
        /// 橙色用于菜单-折扣
        /// </summary>
        public System.Drawing.Color colorYellow = System.Drawing.Color.FromArgb(255, 152, 0);
        /// <summary>
        /// 深灰色用于菜单-客户管理
        /// </summary>
        public System.Drawing.Color colorGray = System.Drawing.Color.FromArgb(45, 65, 79);
        /// <summary>
        /// 深蓝色用于菜单-系统管理
        /// </summary>
        public System.Drawing.Color colorBlue = System.Drawing.Color.FromArgb(0, 52, 105);
        /// <summary>
        /// 蒂芙尼蓝，菜单-订单查询，字色50,173,175
        /// </summary>
        public System.Drawing.Color colorBlueN = System.Drawing.Color.FromArgb(97, 160, 168);
        /// <summary>
        /// 浅蓝色，菜单-账户查询
        /// </summary>
        public System.Drawing.Color colorBlueSky = System.Drawing.Color.FromArgb(50, 151, 219);
        /// <summary>
        /// 绿色，菜单-退出
        /// </summary>
        public System.Drawing.Color colorGreen = System.Drawing.Color.FromArgb(42, 163, 60);

        /// <summary>
        /// 茶褐色 - 库存管理
        /// </summary>
        public System.Drawing.Color colorBrown = System.Drawing.Color.FromArgb(213, 109, 75);
        /// <summary>
        /// 粉色，菜单-提成管理
        /// </summary>
        public System.Drawing.Color colorPink = System.Drawing.Color.FromArgb(252, 108, 136);

        /// <summary>
        /// 蓝紫色，菜单 - 用户设置
        /// </summary>
        public System.Drawing.Color colorGrape = System.Drawing.Color.FromArgb(75, 92, 196);
        /// <summary>
        /// 深橙色，菜单 - 折扣管理
        /// </summary>
        public System.Drawing.Color colorOrageDark = System.Drawing.Color.FromArgb(233, 143, 111);



    }
}
