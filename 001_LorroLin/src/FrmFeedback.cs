/*
 * Collects a customer feedback message, checks each field live, and submits it by building an SQL
 * insert string that is encrypted and sent through the dataQuerySoapClient web service, with an
 * optional attachment uploaded first. Each field's Leave handler sets a red marker label next to
 * the field ("*" or a hint), and its TextChanged handler calls the same check. btnSend_Click reads
 * only those labels to decide whether the form is valid. After a successful insert it tries to
 * send a notification email and clears the entry fields. The return buttons rebuild the desk form
 * inside the host panel and close this form.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SkinTools;
using SkinTools.Forms;
using LorroLin.SDataQuery;
using System.Net.Mail;

namespace LorroLin
{
    public partial class FrmFeedback : Form
    {
        /// <summary>
        /// Only assigned in btnReturn_Click, so it is null on the first return and a new desk is
        /// built.
        /// </summary>
        FrmDesk frmdesk;
        FrmMainN frmMainN;
        /// <summary>
        /// Host panel from the main window; its size becomes this form's size, and the desk form is
        /// added to it on return.
        /// </summary>
        Panel FrmMainpanelm;
        sLabel lbMain;
        sLabel pic1;
        /// <summary>
        /// Left offsets passed through unchanged to the FrmDesk constructor.
        /// </summary>
        int hrleft, ywleft, cwleft, toolsleft;
        /// <summary>
        /// Path last picked in the file dialog; sending compares it with txtFiles.Text.
        /// </summary>
        string importFileName;

        public FrmFeedback()
        {
            
        }
        public FrmFeedback(FrmMainN frmMainN, Panel panelm, sLabel lbMain, sLabel pic1, int hrleft,int ywleft,int cwleft,int toolsleft)
        {
            this.frmMainN  = frmMainN;
            this.FrmMainpanelm = panelm;
            this.lbMain = lbMain;
            this.pic1 = pic1;
            this.hrleft = hrleft;
            this.ywleft = ywleft;
            this.cwleft = cwleft;
            this.toolsleft = toolsleft;
            // The fields above are set first because setLocation, called next, needs
            // FrmMainpanelm, and both need the controls from InitializeComponent.
            InitializeComponent();
            setLocation();
            // Setting the text fires txtCustomer_TextChanged, which clears the "*" on lbCustomer
            // when the login customer name is not empty.
            this.txtCustomer.Text = LoginAccinfo._bgcustomer;

            // Centres the title in the panel; for example (792 - 114) / 2 = 339.
            this.lbTitle.Left = Convert.ToInt32(0.5 * (sPanel1.Width - lbTitle.Width));
        }
        void setLocation()
        {
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            // Places the panel one fifth of the spare space from the left and top; for example, a
            // host 1200 wide gives 0.2 * (1200 - 792) = 81.6, rounded to 82.
            sPanel1.Left = Convert.ToInt32(0.2 * (this.Width - sPanel1.Width));
            sPanel1.Top = Convert.ToInt32(0.2 * (this.Height - sPanel1.Height));
        }
        private static string SqlText(string value)
        {
            // Doubles each single quote so the text fits in a quoted SQL literal, and turns null
            // into "".
            return value == null ? "" : value.Replace("'", "''");
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Validity is read from the marker labels, so any non-empty marker blocks sending and
            // focuses the first bad field, checked in this order. The telephone field has no check
            // here.
            if (lbCustomer.Text.Length > 0)
            {
                FrmMsgboxN frmg = new FrmMsgboxN("客户名称不合法！", "留言", MessageBoxButtons.OK);
                frmg.ShowDialog();
                txtCustomer.Focus();
            }
            else if (lbConstantor.Text.Length > 0)
            {
                FrmMsgboxN frmg = new FrmMsgboxN("联系人不合法！", "留言", MessageBoxButtons.OK);
                frmg.ShowDialog();
                txtConstantor.Focus();
            }
            else if (lbMail.Text.Length > 0)
            {
                FrmMsgboxN frmg = new FrmMsgboxN("邮箱不合法！", "留言", MessageBoxButtons.OK);
                frmg.ShowDialog();
                txtConstantMail.Focus();
            }
            
            else if (lbMessage.Text.Length > 0)
            {
                FrmMsgboxN frmg = new FrmMsgboxN("留言不合法！", "留言", MessageBoxButtons.OK);
                frmg.ShowDialog();
                txtMessage.Focus();
            }
            else
            {
                dataQuerySoapClient bg = null;
                string strWriteFiles = "";
                try
                {
                    if (txtFiles.Text.Trim().Length > 0)
                    {
                        // The attachment path must match the one last picked, otherwise the user
                        // is told to pick it again.
                        if (importFileName != txtFiles.Text.ToString())
                        {                            
                            var msgg = (new FrmMsgboxN("选择文件不完整，请重新选择！", "导入"));
                            msgg.ShowDialog();
                            return;
                        }
                        System.IO.FileInfo info = new System.IO.FileInfo(importFileName);
                        // Converts bytes to megabytes; 2,097,152 bytes gives exactly 2.0, which is
                        // already rejected.
                        double fileSize = Convert.ToDouble(info.Length) / 1024 / 1024;
                        if (fileSize >= 2)
                        {          
                            var msgg = (new FrmMsgboxN("上传附件不能大于2MB，请处理后重新上传!", "导入"));
                            msgg.ShowDialog();
                            return;
                        }
                        string TempPath = Common.ToolsUpdateURL + "/BQUpLoadFiles/Temp";
                        // UploadFile's return value is stored in the sendFilePath column.
                        strWriteFiles = updateVer.UploadFile(txtFiles.Text, TempPath, true);
                    }
                    string strSql = "Insert into LorroLinCustFeedBack(ToolName,DogCode,serviceCode,CompanyName,CompanyNameSend,Sender,sendTel,sendMail,sendContent,sendFilePath, Intime) values(  '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}'";
                    // CompanyName comes from the login, or Common._CustomerName when that is
                    // empty; CompanyNameSend is whatever the user typed.
                    string SqlString = string.Format(strSql, "LorroLin", LoginAccinfo._barCode, LoginAccinfo._serviceCode, LoginAccinfo._bgcustomer == "" ? Common._CustomerName : LoginAccinfo._bgcustomer, SqlText(txtCustomer.Text), SqlText(txtConstantor.Text), SqlText(txtConstantTel.Text), SqlText(txtConstantMail.Text), SqlText(txtMessage.Text), SqlText(strWriteFiles));
                    bg = new dataQuerySoapClient();
                    // The whole statement is encrypted with the site key before it is sent, so the
                    // service gets a single encoded string.
                    bg.InsertBQ_GetUseLogs(ALGDes.DESEnCode(SqlString, ALGDes.DES_Site_Key));
                }
                catch
                {
                    // Any failure in the upload or the insert ends here, so no mail is sent and
                    // the fields keep their text.
                    FrmMsgboxN frmg = new FrmMsgboxN("网络异常！", "留言", MessageBoxButtons.OK);
                    frmg.ShowDialog();
                    return;
                }
                try
                {
                    // Mail errors are ignored on purpose: the feedback is already stored, so the
                    // thank-you message still appears.
                    sendMail();
                }
                catch
                { }
                FrmMsgboxN frmg1 = new FrmMsgboxN("谢谢您的留言！", "留言", MessageBoxButtons.OK);
                frmg1.ShowDialog();

                // Clearing fires the TextChanged checks, which set the markers back, so the next
                // send needs fresh input. The customer name is kept.
                txtConstantor.Text = "";
                txtConstantTel.Text = "";
                txtConstantMail.Text = "";
                txtFiles.Text = "";
                
                txtMessage.Text = "";
            }
        }
        private void sendMail()
        {
            string from = "feedback@company.example";//邮箱
            string to = "feedback@company.example"; //目的地
            string subject = "智慧看板客户反馈";
            // The body is HTML (IsBodyHtml below), so lines are separated with <br> tags rather
            // than newlines.
            string body = "  <br> -------------客户信息如下：--------------------  <br>";
            body += "客户名称：" + txtCustomer.Text + "<br>";
            body += "客户联系人：" + txtConstantor.Text + "<br>";
            body += "联系电话：" + txtConstantTel.Text + "<br>";
            body += "邮箱：" + txtConstantMail.Text + "<br>";
            body += "问题内容：" + txtMessage.Text + "<br>";

            using (MailMessage mail = new MailMessage(from, to, subject, body))
            {
                mail.BodyEncoding = System.Text.Encoding.Default;
                mail.IsBodyHtml = true;

                // Removes the recipient passed to the constructor before adding the fixed list.
                mail.To.Clear();//清除
                mail.To.Add("feedback@company.example");
                mail.To.Add("service@company.example");     //收件人可以手动添加，

                mail.Bcc.Add("feedback@company.example");

                // The SMTP password is stored encrypted and decoded with the U8 key just before
                // the call.
                sendMails.SendSMTPEMail("mail.company.example", from, ALGDes.DESDeCode("ENCRYPTED_MAIL_PASSWORD", ALGDes.DES_U8_Key), mail);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (frmdesk != null)
            {
                frmdesk.Close();
                frmdesk.Dispose();
            }
            // After the Dispose above, IsDisposed is true, so a fresh desk is always created and
            // embedded as a borderless child filling the host panel.
            if (frmdesk == null || frmdesk.IsDisposed)
            {
                frmdesk = new FrmDesk(frmMainN, LoginAccinfo._connection, FrmMainpanelm, pic1, lbMain, hrleft, ywleft, cwleft, toolsleft);
                frmdesk.Dock = DockStyle.Fill;
                frmdesk.TopLevel = false;
                frmdesk.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmdesk);
                frmdesk.Show();
            }
            frmdesk.Activate();
            frmdesk.BringToFront();
            // Moves the pic1 indicator under the main label to show the desk is active.
            pic1.Left = lbMain.Left;
            this.Close();
            this.Dispose();
        }

        private void txtConstantMail_Leave(object sender, EventArgs e)
        {
            // An empty or invalid address leaves "*" on lbMail, which blocks sending.
            bool result = RegexSet.IsEmail(txtConstantMail.Text);
            if (result)
            {
                lbMail.Text = "";
            }
            else
            {
                lbMail.Text = "*";
            }
        }

        private void txtConstantMail_TextChanged(object sender, EventArgs e)
        {
            txtConstantMail_Leave(sender, e);
        }

        private void txtCustomer_Leave(object sender, EventArgs e)
        {
            if (txtCustomer.Text.Length < 1)
            {
                lbCustomer.Text = "*";
            }
            else
            {
                lbCustomer.Text = "";
            }
        }

        private void txtCustomer_TextChanged(object sender, EventArgs e)
        {
            txtCustomer_Leave(sender, e);
        }

        private void txtConstantor_Leave(object sender, EventArgs e)
        {
            // Needs at least two characters; a one-letter contact name keeps the marker.
            if (txtConstantor.Text.Length > 1)
            {
                lbConstantor.Text = "";
            }
            else
            {
                lbConstantor.Text = "*";
            }
        }

        private void txtConstantor_TextChanged(object sender, EventArgs e)
        {
            txtConstantor_Leave(sender, e);
        }

        private void txtMessage_Leave(object sender, EventArgs e)
        {
            // The message must be at least 20 characters; below that the hint text acts as the
            // blocking marker.
            if (txtMessage.Text.Length >= 20)
            {
                lbMessage.Text = "";
            }
            else
            {
                lbMessage.Text = "不少20字";
            }
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            txtMessage_Leave(sender, e);
        }

        private void HRReturn_Click(object sender, EventArgs e)
        {
            btnReturn_Click(sender, e);
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtFiles.Text = openFileDialog1.FileName;
                    // Stored apart from the textbox so btnSend_Click can detect a mismatch.
                    importFileName = openFileDialog1.FileName;                
                }
            }
        }


    }
}
