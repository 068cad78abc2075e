using System;

namespace LorroLin
{
    /// <summary>
    /// 登录信息：登录框架返回的用户、账套和连接，以及离线授权文件读出的订阅信息
    /// </summary>
    public static class LoginAccinfo
    {
        public static string _barCode = "";          //加密卡号
        public static string _accID = "";            //账套号
        public static string _accName = "";          //账套名称
        public static string _connection;            //连接串（带18位Provider前缀）
        public static string _iyear = "";            //登录年度
        public static int _imonth;                   //登录月份
        public static string _loginDate = "";        //登录日期
        public static string _userData = "";         //用户编码(用户名称)
        public static bool _isadmin;                 //账套主管
        public static string _bgcustomer = "";       //客户名称
        public static string _serviceCode = "";      //服务识别码
        public static string _newServiceCode = "";   //离线文件服务识别码
        public static string _newBarCode = "";       //离线文件加密卡号
        public static string _TServiceCode = "";     //离线文件临时服务码
        public static string _newBGcustomer = "";    //离线文件客户名称
        public static string _versionFlag = "";      //产品版本
        public static string _dataBaseName = "";     //账套库名
        public static int _custAuthWay;              //授权方式 0:在线 1:离线文件
        public static DateTime _newSpsDate;          //离线文件有效期
    }
}
