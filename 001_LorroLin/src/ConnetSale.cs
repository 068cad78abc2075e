/*
 * Fetches licence-service data and shows it in the main form's status labels. GetSPSDate asks a
 * web service asynchronously for the service end date. GetnewSPSDate and GetServerTime call a SOAP
 * client or reuse the date read from the local file. getHostInformation gathers machine details
 * into a ShopPassport. Results go to Common's static fields; _SPSStaus becomes true only when the
 * end date is on or after _ServerTime, so the server time must be set first.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using System.Windows.Forms;
using System.Text;
using Newtonsoft.Json;
using Entity;
using LorroLin.SDataQuery;
using SkinTools;
using SkinTools.Forms;


namespace LorroLin
{
    /// <summary>
    /// 与服务器进行通讯
    /// </summary>
    class ConnetSale
    {
        /// <summary>
        /// Set only by the five-argument constructor, which assigns its first label to Ssp2, the
        /// second to Ssp3 and the third to Ssp0. With the parameterless constructor these stay
        /// null, so the label-updating methods cannot be used.
        /// </summary>
        private sLabel Ssp0, Ssp2, Ssp3;
        private FrmMainN fmain;
        private Boolean iRelogin;
        public ConnetSale()
        {

        }

        public ConnetSale(sLabel para1, sLabel para3, sLabel para0, Boolean isRelogin, FrmMainN fm)
        {
            Ssp2 = para1;
            Ssp3 = para3;
            Ssp0 = para0;
            fmain = fm;
            iRelogin = isRelogin;

        }

        /// <summary>
        /// 获取客户端的SPS时间
        /// </summary>
        /// <param name="_barCode"></param>
        public void GetSPSDate(string _barCode)
        {
            try
            {
                // The barcode is DES-encoded with DES_Key; the result is hex, so it needs no URL
                // escaping.
                string requestURL = Common.CommonSPSDateURL + "/getServiceEndDateBySoftDog?InputCode=" + ALGDes.DESEnCode(_barCode, ALGDes.DES_Key);
                // Four fixed codes skip the network and get a fixed end date and label, and the
                // flag is set only if that date is not before _ServerTime.
                if (_barCode == "FF000015" || _barCode == "FF000016" || _barCode == "UF885490" || _barCode == "FK000767")
                {
                    Ssp2.Text = "SPS到期日: 2020-12-31";
                    Ssp3.Text = "测试账号";
                    Common._SPSTime = Convert.ToDateTime("2020-12-31");
                    // Here Ssp0 sits rightmost, with Ssp2 and then Ssp3 to its left, the reverse
                    // of the order used after a successful download.
                    Ssp0.Left = fmain.Width - 80 - Ssp0.Width;
                    Ssp2.Left = Ssp0.Left - Ssp0.Width - 20;
                    Ssp3.Left = Ssp2.Left - Ssp3.Width - 20;
                    if (DateTime.Compare(Convert.ToDateTime("2020-12-31"), Common._ServerTime) >= 0)
                    {
                        Common._SPSStaus = true;
                    }
                }
                else
                {
                    WebClient wc = new WebClient();
                    wc.Encoding = Encoding.UTF8;
                    // The download runs in the background and its result arrives in
                    // wc_GetSPSDateCompleted. This method returns before then, so _SPSStaus is not
                    // yet updated.
                    wc.DownloadStringAsync(new Uri(requestURL));
                    wc.DownloadStringCompleted += new DownloadStringCompletedEventHandler(wc_GetSPSDateCompleted);
                    wc.Dispose();
                }
                return;
            }
            catch (Exception e)
            {
                Ssp2.Text = "";
                Ssp3.Text = "";
                FrmMsgbox fMessage = new FrmMsgbox(" 获取SPS有效期过程中发生错误！\n" + e.Message, "获取SPS有效期", MessageBoxButtons.OK);
                fMessage.ShowDialog();
                return;
            }
        }

        private void wc_GetSPSDateCompleted(Object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                Ssp2.Text = "";
                try
                {

                    // The raw JSON is checked first. It takes four characters starting nine past
                    // the first "Success", which lands on true for the layout "Success":true with
                    // no space after the colon. If "Success" is absent, IndexOf gives -1 and the
                    // slice starts at index 8.
                    if (e.Result.Substring(e.Result.IndexOf("Success") + 9, 4) == "true")
                    {
                        Entity.SPSInfoData _Sps = JsonConvert.DeserializeObject<Entity.SPSInfoData>(e.Result);
                        if (_Sps.Success)
                        {
                            Common._CustomerName = _Sps.Data.CustomerName;
                            // DateTime.Parse uses the current culture; a bad date ends in the
                            // catch and is shown as a message.
                            Common._SPSTime = DateTime.Parse(_Sps.Data.ServiceEndDate);

                            Ssp2.Visible = true;
                            Ssp2.Text = "SPS到期日:" + Common._SPSTime.GetDateTimeFormats('D')[0].ToString();
                            Ssp3.Text = Common._CustomerName;
                            Ssp3.Left = fmain.Width - 80 - Ssp3.Width;
                            Ssp2.Left = Ssp3.Left - Ssp2.Width - 20;
                            Ssp0.Left = Ssp2.Left - Ssp0.Width - 20;
                            // On an earlier end date the flag is left as it was, not cleared.
                            if (DateTime.Compare(Common._SPSTime, Common._ServerTime) >= 0)
                            {
                                Common._SPSStaus = true;
                            }
                        }
                        else
                        {
                            FrmMsgbox fMessage = new FrmMsgbox("无法获取到SPS有效期异常，请检查加密码卡信息是否异常！", "获取SPS有效期", MessageBoxButtons.OK);
                            fMessage.ShowDialog();
                        }
                    }
                    else
                    {
                        FrmMsgbox fMessage = new FrmMsgbox("获取SPS有效期异常，请检查网络！", "获取SPS有效期", MessageBoxButtons.OK);
                        fMessage.ShowDialog();
                    }
                }
                catch (Exception e2)
                {
                    FrmMsgbox fMessage = new FrmMsgbox(e2.Message, "获取SPS有效期", MessageBoxButtons.OK);
                    fMessage.ShowDialog();
                }
            }
            else
            {
                FrmMsgbox fMessage = new FrmMsgbox(e.Error.Message, "获取SPS有效期", MessageBoxButtons.OK);
                fMessage.ShowDialog();
            }
        }

        public void GetnewSPSDate(string txtsql)
        {
            try
            {
                //客户端登录界面获取有效日期
                if (LoginAccinfo._newSpsDate.Year == 2000)
                {
                    // A year of 2000 is the value checkMode sets when the local file gives no
                    // valid date. The date is then fetched from the service, unless no service
                    // code is known, in which case the label is cleared and the status set false.
                    if (LoginAccinfo._serviceCode.Length == 0)
                    {
                        Common._SPSTime = Convert.ToDateTime("2000-01-01");
                        Common._SPSStaus = false;
                        Ssp2.Text = "SPS到期日:";
                        return;
                    }
                    SDataQuery.dataQuerySoapClient siteworking = new SDataQuery.dataQuerySoapClient();
                    // The query text is DES-encoded with the shop key before sending. The reply
                    // must parse as a date; otherwise the catch resets the status and date.
                    string result = siteworking.CimBQ_GetnewSPSDate(ALGDes.DESEnCode(txtsql, ALGDes.DES_Shop_Key));
                    Common._SPSTime = Convert.ToDateTime(result);
                    Ssp2.Text = "SPS到期日:" + Common._SPSTime.GetDateTimeFormats('D')[0].ToString();
                }
                else
                {
                    // With a date from the local file, the label shows the day after _newSpsDate,
                    // and neither _SPSTime nor _SPSStaus is changed.
                    Ssp2.Text = "SPS到期日:" + LoginAccinfo._newSpsDate.AddDays(1).GetDateTimeFormats('D')[0].ToString();
                }
               
                Ssp3.Text = LoginAccinfo._bgcustomer;
                Ssp0.Left = fmain.Width - 80 - Ssp0.Width;
                Ssp2.Left = Ssp0.Left - Ssp2.Width - 20;
                Ssp3.Left = Ssp2.Left - Ssp3.Width - 20;
            }
            catch (Exception e)
            {
                FrmMsgboxN fMessage = new FrmMsgboxN("获取有效期异常：" + e.Message, "登录");
                fMessage.ShowDialog();
                Common._SPSStaus = false;
                Common._SPSTime = Convert.ToDateTime("2000-01-01");
                Ssp2.Text = "SPS到期日:"; 
            }
        }

        /// <summary>
        /// 获取客户端的服务器数据库时间
        /// </summary>
        public void GetServerTime()
        {

            // In the year-2000 case the server date is fetched only when the cached one is not
            // today's, so later calls on the same day reuse it. Otherwise the local file date
            // becomes the server date.
            if (LoginAccinfo._newSpsDate.Year == 2000)
            {
                if ((Common._ServerTime.Year != System.DateTime.Now.Year) || (Common._ServerTime.Month != System.DateTime.Now.Month) || (Common._ServerTime.Day != System.DateTime.Now.Day))
                {
                    try
                    {
                        SDataQuery.dataQuerySoapClient siteworking = new SDataQuery.dataQuerySoapClient();
                        string result = siteworking.InsertBQ_GetServerDate(ALGDes.DESEnCode("getDate", ALGDes.DES_Shop_Key));
                        Common._ServerTime = Convert.ToDateTime(result);
                    }
                    catch
                    {
                        Common._SPSStaus = false;
                        // On failure the server date becomes the year-2000 value and SPS status
                        // false.
                        Common._ServerTime = Convert.ToDateTime("2000-01-01");
                    }
                }
            }
            else
            {
                Common._ServerTime = LoginAccinfo._newSpsDate;
            }
            
        }

        ///<summary>
        /// 获取远程服务器登录信息
        ///</summary>
        public static Entity.ShopPassport getHostInformation(string _serviceCode)
        {
            // ServiceCode and SessionID tie this report to the caller's code and to the
            // per-process Common._SessionID.
            ComputerInfo ci = new ComputerInfo();
            ci.ServiceCode = _serviceCode;
            ci.SessionID = Common._SessionID;
            ci.IPs = new List<IPMac>();

            ci.ComputerName = System.Environment.MachineName;

            //操作系统
            using (ManagementObjectSearcher OSsearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT Caption FROM Win32_OperatingSystem"))
            using (ManagementObjectCollection osResults = OSsearcher.Get())
            {
                foreach (ManagementObject obj in osResults)
                {
                    ci.OSVersion = obj["Caption"].ToString();
                }
            }

            //登录用户名
            ci.LoginUserName = System.Environment.UserName;

            //IP地址和MAC地址
            ManagementClass mc;
            ManagementObjectCollection moc;
            mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            moc = mc.GetInstances();
            using (mc)
            using (moc)
            {
                foreach (ManagementObject mo in moc)
                {
                    // Only IP-enabled adapters are listed, each with the first entry of its
                    // IPAddress array and its MAC.
                    if (Convert.ToBoolean(mo["ipEnabled"]) == true)
                    {
                        IPMac myIPMac = new IPMac();
                        myIPMac.IP = ((String[])(mo["IPAddress"]))[0];
                        myIPMac.mac = mo["MacAddress"].ToString();
                        ci.IPs.Add(myIPMac);
                    }
                }
            }
            Entity.ShopPassport sPort = new Entity.ShopPassport();
            sPort.LoginInfo = ci;
            sPort.UserName = Common._UserName;
            sPort.Password = Common._userPwd;
            // The assembly's Guid attribute is read by reflection; without one, the cast yields
            // null and reading Value throws.
            System.Attribute attribute = System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Runtime.InteropServices.GuidAttribute));
            string guid = ((System.Runtime.InteropServices.GuidAttribute)attribute).Value;
            ci.guid = guid;
            sPort.LoginTime = Common._ServerTime.ToString("yyyy-MM-dd HH:mm:ss");
            // A server time that was never set formats with year 0001, which does not start with
            // "2", so the current local time is used instead. Any year from 2000 to 2999 is kept
            // as is.
            sPort.LoginTime = (sPort.LoginTime.Substring(0, 1) == "2") ? sPort.LoginTime : DateTime.Now.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
            return sPort;
        }
    }
}
