/*
 * Drives a borderless form with two parts: a small menu panel (help, upgrade, about, online
 * registration) and a registration area for applying online or importing an offline registration
 * file. FrmAbout_Load places both panels and fills the read-only fields from LoginAccinfo. Each
 * menu click hides the menu first, then opens its target. Inside the registration area,
 * btnRegistFileImport switches between the application form and the import panel. The TextChanged
 * and Leave handlers keep red marker labels up to date, and checkIsValid reads those labels before
 * btnSend_Click submits the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Diagnostics;
using SkinTools;

namespace LorroLin
{
	public class FrmAbout : System.Windows.Forms.Form
	{
        private FrmMainN frmMainN = null;
        private string _connection;
        private System.Windows.Forms.Panel FrmMainpanelm;
        /// <summary>
        /// Horizontal offset and width taken from the host. FrmAbout_Load uses them to right-align
        /// the menu panel; the parameterless constructor leaves both at zero.
        /// </summary>
        private int iLeft, iWidth;
		private System.Windows.Forms.Panel plAbout;
		private System.Windows.Forms.Label lbUpdates;
		private System.Windows.Forms.Label lbHelpFiles;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lbAbout;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbRegistered;
		private System.Windows.Forms.Label label4;
		private SkinTools.sPanel plRegisteredArea;
		private SkinTools.Controls.sButtonPic HRReturn;
		private SkinTools.sLabel lbTitle;
		private System.Windows.Forms.Label lbMessage;
		private System.Windows.Forms.Label lbMail;
		private System.Windows.Forms.Label lbTelephone;
		private System.Windows.Forms.Label lbConstantor;
		private System.Windows.Forms.Label lbCustomer;
		private System.Windows.Forms.Button btnReturn;
		private System.Windows.Forms.RichTextBox txtMessage;
		private System.Windows.Forms.Button btnSend;
		private SkinTools.sLabel sLabel1;
		private SkinTools.sLabel sLabel2;
		private SkinTools.sLabel sLabel5;
		private SkinTools.sLabel sLabel3;
		private System.Windows.Forms.TextBox txtConstantMail;
		private SkinTools.sLabel sLabel4;
		private System.Windows.Forms.TextBox txtConstantor;
		private System.Windows.Forms.TextBox txtCustomer;
		private System.Windows.Forms.TextBox txtConstantTel;
		private SkinTools.sLabel sLabel7;
		private System.Windows.Forms.TextBox txtServiceID;
		private SkinTools.sLabel sLabel6;
		private System.Windows.Forms.TextBox txtBarcode;
		private System.Windows.Forms.Button btnRegistFileImport;
		private SkinTools.Controls.sPanelCirle plImportFiles;
		private System.Windows.Forms.Button btnImports;
		private System.Windows.Forms.Button btnSelectFile;
		private SkinTools.sTextBox txtImportPath;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel plBasisContent;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public FrmAbout()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
        }
		/// <summary>
		/// Stores the host references and placement values before InitializeComponent, so they are
		/// already set when the Load event fires.
		/// </summary>
		public FrmAbout(FrmMainN frmMainN,string connection, System.Windows.Forms.Panel panelm, int intLeft,int intWidth)
		{
            this.frmMainN = frmMainN;
            _connection = connection;
            this.FrmMainpanelm = panelm;
            this.iLeft = intLeft;
            this.iWidth = intWidth;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
		}
		
		/// <summary>
		/// Hides the menu before starting the upgrade check, so the menu does not stay open behind
		/// it.
		/// </summary>
		private void lbUpdates_Click(object sender, System.EventArgs e)
		{
            this.plAbout.Visible = false;
			updateVer.UPdateVersion(false);
		}
		/// <summary>
		/// Runs a command through cmd.exe with no window and returns only its standard output.
		/// Standard error is redirected but never read.
		/// </summary>
		public static string RunCmd(string command)
		{ //执行命令
			using (Process p=new Process())
			{
				p.StartInfo.FileName="cmd.exe";
				p.StartInfo.Arguments="/c "+command;
				p.StartInfo.UseShellExecute=false;
				p.StartInfo.RedirectStandardInput=true;
				p.StartInfo.RedirectStandardOutput=true;
				p.StartInfo.RedirectStandardError=true;
				p.StartInfo.CreateNoWindow=true; 
				p.Start();
				// Reads all output before WaitForExit. Waiting first could block if the child
				// fills the output pipe buffer.
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return output;
			}
		}

		private void FrmAbout_Load(object sender, System.EventArgs e)
		{
            // Aligns the menu 80 pixels in from the host area's right edge; for example, iLeft 100
            // and iWidth 500 with the 79-wide panel give 100 + 421 - 80 = 441.
            this.plAbout.Left = this.iLeft + Convert .ToInt32 (this.iWidth - this.plAbout.Width) - 80;
            this.plAbout.Top = 1;
            this.plAbout.Visible = true;

            this.plRegisteredArea.Visible = false;
            // Places the registration area a fifth of the way into the spare space. At the
            // designer size this gives 0.2 × (1043 - 792) = 50.2, which rounds to 50, and 0.2 ×
            // (679 - 460) = 43.8, which rounds to 44 for Top.
            this.plRegisteredArea.Left = Convert.ToInt32(0.2 * (this.Width - this.plRegisteredArea.Width));
            this.plRegisteredArea.Top = Convert.ToInt32(0.2 * (this.Height - this.plRegisteredArea.Height));
		
		this.btnRegistFileImport.Visible = true;
		this.plImportFiles.Visible = false;
		// The dongle code, service code and customer name come from the logged-in account. The
		// contact fields are cleared each time the form loads.
		this.txtBarcode.Text = LoginAccinfo._barCode;
		this.txtServiceID.Text = LoginAccinfo._serviceCode;
		this.txtCustomer.Text = LoginAccinfo._bgcustomer;
		this.txtConstantor.Text = "";
		this.txtConstantTel.Text = "";
		this.txtConstantMail.Text = "";
		this.txtMessage.Text = "";
		}

		/// <summary>
		/// This and the other MouseEnter/MouseLeave pairs give the menu labels a hover effect: dark
		/// grey while the pointer is over them, white otherwise.
		/// </summary>
		private void lbHelpFiles_MouseEnter(object sender, System.EventArgs e)
		{
			lbHelpFiles.ForeColor = SystemColors.ControlDark;
		}

		private void lbHelpFiles_MouseLeave(object sender, System.EventArgs e)
		{
			lbHelpFiles.ForeColor = Color.White;
		}

		private void lbUpdates_MouseEnter(object sender, System.EventArgs e)
		{
			lbUpdates.ForeColor = SystemColors.ControlDark;
		}

		private void lbUpdates_MouseLeave(object sender, System.EventArgs e)
		{
			lbUpdates.ForeColor = Color.White;
		}

		private void lbHelpFiles_Click(object sender, System.EventArgs e)
		{
            this.plAbout.Visible = false;
			// When QueryRight.checkSPS returns false, the handler stops without opening the help
			// page.
			if(!QueryRight.checkSPS())
			{
				return;
			}
			System.Diagnostics.Process.Start("https://help.example/share/dashboard-help#title=看板帮助");
		}

		private void lbAbout_Click(object sender, System.EventArgs e)
		{
            this.plAbout.Visible = false;
			// Shows the about dialog modally, so this handler does not return until it is closed.
			FrmResultAbout frmResultAbout=new FrmResultAbout();
			frmResultAbout.ShowDialog();
		}

		private void lbAbout_MouseEnter(object sender, System.EventArgs e)
		{
			lbAbout.ForeColor = SystemColors.ControlDark;
		}

		private void lbAbout_MouseLeave(object sender, System.EventArgs e)
		{
			lbAbout.ForeColor = Color.White;
		}

		/// <summary>
		/// Swaps the menu for the registration area. The import button is also shown when the
		/// account uses the offline authorisation way (1).
		/// </summary>
		private void lbRegistered_Click(object sender, System.EventArgs e)
		{
			this.plAbout.Visible = false;
			this.plRegisteredArea.Visible = true;
			if(LoginAccinfo._custAuthWay==1)
			{
				this.btnRegistFileImport.Visible=true;
			}
			

		}

		private void lbRegistered_MouseEnter(object sender, System.EventArgs e)
		{
			lbRegistered.ForeColor = SystemColors.ControlDark;
		}

		private void lbRegistered_MouseLeave(object sender, System.EventArgs e)
		{
			lbRegistered.ForeColor = Color.White;
		}

		private void HRReturn_Click(object sender, System.EventArgs e)
		{
			// The picture button shares the same close behaviour as the Return button.
			btnReturn_Click(sender, e);		
		}

		private void btnReturn_Click(object sender, System.EventArgs e)
		{
			this.plRegisteredArea.Visible=false;

		}

		private void btnSend_Click(object sender, System.EventArgs e)
		{
			
			// Offline accounts (authorisation way 1) only get a notice; nothing is validated or
			// sent.
			if (LoginAccinfo._custAuthWay == 1)//离线无法在线注册
			{
				SkinTools.Forms.FrmMsgboxN tempFrmMsgboxN = new SkinTools.Forms.FrmMsgboxN("离线模式不支持在线注册，请联系您的服务商！", "离线模式");
				tempFrmMsgboxN.ShowDialog();
			}

			else
			{
				// checkIsValid returns true when some field is still flagged, after it has shown a
				// message and focused that field, so the submission stops here.
				if (checkIsValid())
				{
					return;
				}
				try
				{
					string strInsert = "Insert into LorroLinRegisterApply(ToolName,DogCode,serviceCode,CompanyName,Sender,sendTel,sendMail,sendContent,isCheck,Intime) values(  '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}'";
					// Single quotes in user text are doubled so they stay inside the quoted SQL
					// literals. isCheck is passed as 0.
					strInsert = string.Format(strInsert, "LorroLin", LoginAccinfo._barCode, LoginAccinfo._serviceCode, this.txtCustomer.Text.Replace("'", "''"), this.txtConstantor.Text.Replace("'", "''"), this.txtConstantTel.Text.Replace("'", "''"), this.txtConstantMail.Text.Replace("'", "''"), this.txtMessage.Text.Replace("'", "''"), 0);
					LorroLin.SDataQuery.dataQuerySoapClient tempws = new SDataQuery.dataQuerySoapClient();
					// The SQL text is DES-encoded with the site key before it goes to the web
					// service.
					tempws.InsertBQ_GetUseLogs(ALGDes.DESEnCode(strInsert, ALGDes.DES_Site_Key));

				}
				catch
				{
					// Any exception from building the client or calling the service lands here.
					// The form stays open with its input intact.
					SkinTools.Forms.FrmMsgboxN tempFrmMsgboxN = new SkinTools.Forms.FrmMsgboxN("网络异常！", "在线申请", MessageBoxButtons.OK);
					tempFrmMsgboxN.ShowDialog();
					return;

				}
				SkinTools.Forms.FrmMsgboxN tempFrmMsgboxNo = new SkinTools.Forms.FrmMsgboxN("在线注册申请成功，信息核查后将邮件通知您！", "在线申请", MessageBoxButtons.OK);
				tempFrmMsgboxNo.ShowDialog();
				// On success, reuses the Return handler to hide the registration area.
				this.btnReturn_Click(sender, e);
			}
			
		}
		/// <summary>
		/// Returns true when any red marker label has text, checking customer, contact, phone, mail
		/// and message in that order. Only the first flagged field is reported and focused.
		/// </summary>
		private bool checkIsValid()
		{
			if (this.lbCustomer.Text.Length > 0)
			{
				SkinTools.Forms.FrmMsgboxN tempFrmMsgboxN = new SkinTools.Forms.FrmMsgboxN("客户名称不合法！", "反馈", MessageBoxButtons.OK);
				tempFrmMsgboxN.ShowDialog();
				this.txtCustomer.Focus();
				return true;
			}
			else if (this.lbConstantor.Text.Length > 0)
			{
				SkinTools.Forms.FrmMsgboxN tempFrmMsgboxN = new SkinTools.Forms.FrmMsgboxN("联系人不合法！", "反馈", MessageBoxButtons.OK);
				tempFrmMsgboxN.ShowDialog();
				this.txtConstantor.Focus();
				return true;
			}
			else if (this.lbTelephone.Text.Length > 0)
			{
				SkinTools.Forms.FrmMsgboxN tempFrmMsgboxN = new SkinTools.Forms.FrmMsgboxN("联系人电话不合法！", "反馈", MessageBoxButtons.OK);
				tempFrmMsgboxN.ShowDialog();
				this.txtConstantTel.Focus();
				return true;
			}
			else if (this.lbMail.Text.Length > 0)
			{
				SkinTools.Forms.FrmMsgboxN tempFrmMsgboxN = new SkinTools.Forms.FrmMsgboxN("邮箱不合法！", "反馈", MessageBoxButtons.OK);
				tempFrmMsgboxN.ShowDialog();
				this.txtConstantMail.Focus();
				return true;
			}
			else if (this.lbMessage.Text.Length > 0)
			{
				SkinTools.Forms.FrmMsgboxN tempFrmMsgboxN = new SkinTools.Forms.FrmMsgboxN("留言不合法！", "反馈", MessageBoxButtons.OK);
				tempFrmMsgboxN.ShowDialog();
				this.txtMessage.Focus();
				return true;
			}
			else
			{
				return false;
			}
		}

		private void btnSelectFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog tempFiledlg = new OpenFileDialog())
			{
				if (tempFiledlg.ShowDialog() == DialogResult.OK)
				{
					this.txtImportPath.Text = tempFiledlg.FileName;
					// The chosen path is kept both in the text box and in Common._importFileName.
					// btnImports_Click checks that the two still agree.
					Common._importFileName = tempFiledlg.FileName;
				}
			}
		}

		private void btnImports_Click(object sender, EventArgs e)
		{

			// The path box is disabled, so its text only changes through btnSelectFile. An empty
			// box or a mismatch with the stored name means no usable selection.
			if (this.txtImportPath.Text.Trim() == "" || (Common._importFileName!=this.txtImportPath.Text.ToString()))
			{
				 SkinTools.Forms.FrmMsgboxN frmMsgboxBQ1 = new SkinTools.Forms.FrmMsgboxN("选择文件不完整，请重新选择！", "导入");
                frmMsgboxBQ1.ShowDialog();
				return;
			}
			// The target folder is EncrypFile under the process's current directory; it is created
			// on first import.
			string strDesKeyPath = Environment.CurrentDirectory + "\\EncrypFile";
			if (!Directory.Exists(strDesKeyPath))
			{
				Directory.CreateDirectory(strDesKeyPath);
			}
			try
			{
				// If QueryRight.checkFileValid rejects the file, the handler returns without
				// copying it.
				if(!QueryRight.checkFileValid(Common._importFileName))
				{
					return;
				}
				if (File.Exists(strDesKeyPath + "\\EncrypFile.aa"))
				{
                    SkinTools.Forms.FrmMsgboxN tempFrmMsgboxN = new SkinTools.Forms.FrmMsgboxN("已经存在离线文件，确定要覆盖吗？", "离线导入", MessageBoxButtons.OKCancel);
					tempFrmMsgboxN.ShowDialog();

					// Only OK overwrites the existing EncrypFile.aa. Any other result leaves the
					// existing file in place.
					if(tempFrmMsgboxN.DialogResult==DialogResult.OK)
					{
						File.Copy(Common._importFileName,strDesKeyPath+"\\EncrypFile.aa",true);
					}
					else
					{
						return; //取消文件的覆盖
					}
				}
				else
				{
					File.Copy(Common._importFileName, strDesKeyPath + "\\EncrypFile.aa", true);
				}
                // The imported file is only copied here; the message tells the user it takes
                // effect after logging in again.
                SkinTools.Forms.FrmMsgboxN frmMsgboxBQ1 = new SkinTools.Forms.FrmMsgboxN("离线文件导入成功！请重新登录后再使用！", "离线导入");
				frmMsgboxBQ1.ShowDialog();
			}
			catch (Exception ex)
			{
                // Copy or directory errors are reported with the exception text, not rethrown.
                SkinTools.Forms.FrmMsgboxN frmMsgboxBQ1 = new SkinTools.Forms.FrmMsgboxN("离线文件导入异常！" + ex.Message, "离线导入");
                frmMsgboxBQ1.ShowDialog();
			}

		}

		private void btnRegistFileImport_Click(object sender, EventArgs e)
		{
			// Toggles between the import panel and the application form, so exactly one of the two
			// is visible after each click.
			if(!this.plImportFiles.Visible)
			{
				this.plImportFiles.Visible=true;
				this.plBasisContent.Visible=false ;
			}
			else
			{
			this.plImportFiles.Visible=false;
			this.plBasisContent.Visible=true ;
			}
			

		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Returns to the application form whichever sub-panel was showing.
			this.plBasisContent.Visible=true ;
			this.plImportFiles.Visible=false;
		}

		private void txtCustomer_TextChanged(object sender, EventArgs e)
		{
			// Each TextChanged handler reuses its Leave handler, so the marker updates on every
			// keystroke as well as when focus leaves.
			txtCustomer_Leave(sender, e);
		}

		private void txtCustomer_Leave(object sender, EventArgs e)
		{
			// An empty customer name sets the "*" marker that checkIsValid looks for.
			if (this.txtCustomer.Text.Length < 1)
			{
				this.lbCustomer.Text = "*";
			}
			else
			{
				this.lbCustomer.Text = "";
			}
		}

		private void txtConstantor_TextChanged(object sender, EventArgs e)
		{
			txtConstantor_Leave(sender, e);
		}

		private void txtConstantor_Leave(object sender, EventArgs e)
		{
			// The contact marker clears only above one character, so a one-character name such as
			// "A" stays flagged.
			if (this.txtConstantor.Text.Length > 1)
			{
				this.lbConstantor.Text = "";
			}
			else
			{
				this.lbConstantor.Text = "*";
			}
		}

		private void txtConstantTel_TextChanged(object sender, EventArgs e)
		{
			txtConstantTel_Leave(sender, e);
		}

		private void txtConstantTel_Leave(object sender, EventArgs e)
		{
			// The phone and mail markers follow the RegexSet checks; any text they reject keeps
			// "*".
			bool istel = RegexSet.IsPhoneNum(this.txtConstantTel.Text);
			if (istel)
			{
				this.lbTelephone.Text = "";
			}
			else
			{
				this.lbTelephone.Text = "*";
			}
		}

		private void txtConstantMail_TextChanged(object sender, EventArgs e)
		{
			txtConstantMail_Leave(sender, e);
		}

		private void txtConstantMail_Leave(object sender, EventArgs e)
		{
			bool ismail = RegexSet.IsEmail(this.txtConstantMail.Text);
			if (ismail)
			{
				this.lbMail.Text = "";
			}
			else
			{
				this.lbMail.Text = "*";
			}
		}

		private void txtMessage_TextChanged(object sender, EventArgs e)
		{
			txtMessage_Leave(sender, e);
		}

		private void txtMessage_Leave(object sender, EventArgs e)
		{
			// The message needs at least 20 characters; at 19 the label shows its warning text and
			// checkIsValid blocks submission.
			if (this.txtMessage.Text.Length >= 20)
			{
				this.lbMessage.Text = "";
			}
			else
			{
				this.lbMessage.Text = "不少20字";
			}
		}
		 
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
            this.plAbout = new System.Windows.Forms.Panel();
            this.lbRegistered = new System.Windows.Forms.Label();
            this.lbAbout = new System.Windows.Forms.Label();
            this.lbUpdates = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbHelpFiles = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.plRegisteredArea = new SkinTools.sPanel(this.components);
            this.plImportFiles = new SkinTools.Controls.sPanelCirle(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.btnImports = new System.Windows.Forms.Button();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtImportPath = new SkinTools.sTextBox();
            this.plBasisContent = new System.Windows.Forms.Panel();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.txtConstantTel = new System.Windows.Forms.TextBox();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.sLabel7 = new SkinTools.sLabel();
            this.btnReturn = new System.Windows.Forms.Button();
            this.lbTitle = new SkinTools.sLabel();
            this.btnSend = new System.Windows.Forms.Button();
            this.txtConstantor = new System.Windows.Forms.TextBox();
            this.txtServiceID = new System.Windows.Forms.TextBox();
            this.sLabel4 = new SkinTools.sLabel();
            this.sLabel6 = new SkinTools.sLabel();
            this.txtConstantMail = new System.Windows.Forms.TextBox();
            this.sLabel3 = new SkinTools.sLabel();
            this.sLabel5 = new SkinTools.sLabel();
            this.sLabel2 = new SkinTools.sLabel();
            this.lbMessage = new System.Windows.Forms.Label();
            this.sLabel1 = new SkinTools.sLabel();
            this.lbMail = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.RichTextBox();
            this.lbTelephone = new System.Windows.Forms.Label();
            this.lbCustomer = new System.Windows.Forms.Label();
            this.lbConstantor = new System.Windows.Forms.Label();
            this.btnRegistFileImport = new System.Windows.Forms.Button();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.plAbout.SuspendLayout();
            this.plRegisteredArea.SuspendLayout();
            this.plImportFiles.SuspendLayout();
            this.plBasisContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plAbout
            // 
            this.plAbout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(80)))));
            this.plAbout.Controls.Add(this.lbRegistered);
            this.plAbout.Controls.Add(this.lbAbout);
            this.plAbout.Controls.Add(this.lbUpdates);
            this.plAbout.Controls.Add(this.label1);
            this.plAbout.Controls.Add(this.lbHelpFiles);
            this.plAbout.Controls.Add(this.label3);
            this.plAbout.Controls.Add(this.label4);
            this.plAbout.Location = new System.Drawing.Point(478, 3);
            this.plAbout.Name = "plAbout";
            this.plAbout.Size = new System.Drawing.Size(79, 82);
            this.plAbout.TabIndex = 41;
            this.plAbout.Visible = false;
            // 
            // lbRegistered
            // 
            this.lbRegistered.AutoSize = true;
            this.lbRegistered.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRegistered.ForeColor = System.Drawing.Color.White;
            this.lbRegistered.Location = new System.Drawing.Point(2, 90);
            this.lbRegistered.Name = "lbRegistered";
            this.lbRegistered.Size = new System.Drawing.Size(76, 16);
            this.lbRegistered.TabIndex = 6;
            this.lbRegistered.Text = "在线注册";
            this.lbRegistered.Click += new System.EventHandler(this.lbRegistered_Click);
            this.lbRegistered.MouseEnter += new System.EventHandler(this.lbRegistered_MouseEnter);
            this.lbRegistered.MouseLeave += new System.EventHandler(this.lbRegistered_MouseLeave);
            // 
            // lbAbout
            // 
            this.lbAbout.AutoSize = true;
            this.lbAbout.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAbout.ForeColor = System.Drawing.Color.White;
            this.lbAbout.Location = new System.Drawing.Point(15, 62);
            this.lbAbout.Name = "lbAbout";
            this.lbAbout.Size = new System.Drawing.Size(51, 16);
            this.lbAbout.TabIndex = 4;
            this.lbAbout.Text = "关 于";
            this.lbAbout.Click += new System.EventHandler(this.lbAbout_Click);
            this.lbAbout.MouseEnter += new System.EventHandler(this.lbAbout_MouseEnter);
            this.lbAbout.MouseLeave += new System.EventHandler(this.lbAbout_MouseLeave);
            // 
            // lbUpdates
            // 
            this.lbUpdates.AutoSize = true;
            this.lbUpdates.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUpdates.ForeColor = System.Drawing.Color.White;
            this.lbUpdates.Location = new System.Drawing.Point(15, 34);
            this.lbUpdates.Name = "lbUpdates";
            this.lbUpdates.Size = new System.Drawing.Size(51, 16);
            this.lbUpdates.TabIndex = 1;
            this.lbUpdates.Text = "升 级";
            this.lbUpdates.Click += new System.EventHandler(this.lbUpdates_Click);
            this.lbUpdates.MouseEnter += new System.EventHandler(this.lbUpdates_MouseEnter);
            this.lbUpdates.MouseLeave += new System.EventHandler(this.lbUpdates_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "____________";
            // 
            // lbHelpFiles
            // 
            this.lbHelpFiles.AutoSize = true;
            this.lbHelpFiles.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHelpFiles.ForeColor = System.Drawing.Color.White;
            this.lbHelpFiles.Location = new System.Drawing.Point(15, 6);
            this.lbHelpFiles.Name = "lbHelpFiles";
            this.lbHelpFiles.Size = new System.Drawing.Size(51, 16);
            this.lbHelpFiles.TabIndex = 0;
            this.lbHelpFiles.Text = "帮 助";
            this.lbHelpFiles.Click += new System.EventHandler(this.lbHelpFiles_Click);
            this.lbHelpFiles.MouseEnter += new System.EventHandler(this.lbHelpFiles_MouseEnter);
            this.lbHelpFiles.MouseLeave += new System.EventHandler(this.lbHelpFiles_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "____________";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(1, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "____________";
            // 
            // plRegisteredArea
            // 
            this.plRegisteredArea.BackColor = System.Drawing.Color.Transparent;
            this.plRegisteredArea.Controls.Add(this.plImportFiles);
            this.plRegisteredArea.Controls.Add(this.plBasisContent);
            this.plRegisteredArea.Controls.Add(this.btnRegistFileImport);
            this.plRegisteredArea.Controls.Add(this.HRReturn);
            this.plRegisteredArea.Location = new System.Drawing.Point(25, 60);
            this.plRegisteredArea.Name = "plRegisteredArea";
            this.plRegisteredArea.Size = new System.Drawing.Size(792, 460);
            this.plRegisteredArea.TabIndex = 42;
            // 
            // plImportFiles
            // 
            this.plImportFiles._setRoundRadius = 0;
            this.plImportFiles.BackColor = System.Drawing.Color.Transparent;
            this.plImportFiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.plImportFiles.Controls.Add(this.btnClose);
            this.plImportFiles.Controls.Add(this.btnImports);
            this.plImportFiles.Controls.Add(this.btnSelectFile);
            this.plImportFiles.Controls.Add(this.txtImportPath);
            this.plImportFiles.Location = new System.Drawing.Point(329, 46);
            this.plImportFiles.Margin = new System.Windows.Forms.Padding(0);
            this.plImportFiles.Name = "plImportFiles";
            this.plImportFiles.Size = new System.Drawing.Size(459, 86);
            this.plImportFiles.TabIndex = 36;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(80, 49);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(76, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnImports
            // 
            this.btnImports.Location = new System.Drawing.Point(288, 50);
            this.btnImports.Name = "btnImports";
            this.btnImports.Size = new System.Drawing.Size(76, 28);
            this.btnImports.TabIndex = 3;
            this.btnImports.Text = "导入";
            this.btnImports.UseVisualStyleBackColor = true;
            this.btnImports.Click += new System.EventHandler(this.btnImports_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(370, 12);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 28);
            this.btnSelectFile.TabIndex = 2;
            this.btnSelectFile.Text = "选择文件";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtImportPath
            // 
            this.txtImportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImportPath.Enabled = false;
            this.txtImportPath.Location = new System.Drawing.Point(10, 16);
            this.txtImportPath.Name = "txtImportPath";
            this.txtImportPath.Size = new System.Drawing.Size(354, 21);
            this.txtImportPath.TabIndex = 1;
            // 
            // plBasisContent
            // 
            this.plBasisContent.Controls.Add(this.txtBarcode);
            this.plBasisContent.Controls.Add(this.txtConstantTel);
            this.plBasisContent.Controls.Add(this.txtCustomer);
            this.plBasisContent.Controls.Add(this.sLabel7);
            this.plBasisContent.Controls.Add(this.btnReturn);
            this.plBasisContent.Controls.Add(this.lbTitle);
            this.plBasisContent.Controls.Add(this.btnSend);
            this.plBasisContent.Controls.Add(this.txtConstantor);
            this.plBasisContent.Controls.Add(this.txtServiceID);
            this.plBasisContent.Controls.Add(this.sLabel4);
            this.plBasisContent.Controls.Add(this.sLabel6);
            this.plBasisContent.Controls.Add(this.txtConstantMail);
            this.plBasisContent.Controls.Add(this.sLabel3);
            this.plBasisContent.Controls.Add(this.sLabel5);
            this.plBasisContent.Controls.Add(this.sLabel2);
            this.plBasisContent.Controls.Add(this.lbMessage);
            this.plBasisContent.Controls.Add(this.sLabel1);
            this.plBasisContent.Controls.Add(this.lbMail);
            this.plBasisContent.Controls.Add(this.txtMessage);
            this.plBasisContent.Controls.Add(this.lbTelephone);
            this.plBasisContent.Controls.Add(this.lbCustomer);
            this.plBasisContent.Controls.Add(this.lbConstantor);
            this.plBasisContent.Location = new System.Drawing.Point(51, 36);
            this.plBasisContent.Name = "plBasisContent";
            this.plBasisContent.Size = new System.Drawing.Size(673, 414);
            this.plBasisContent.TabIndex = 37;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Enabled = false;
            this.txtBarcode.Location = new System.Drawing.Point(106, 50);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(153, 21);
            this.txtBarcode.TabIndex = 32;
            // 
            // txtConstantTel
            // 
            this.txtConstantTel.Location = new System.Drawing.Point(106, 164);
            this.txtConstantTel.Name = "txtConstantTel";
            this.txtConstantTel.Size = new System.Drawing.Size(402, 21);
            this.txtConstantTel.TabIndex = 17;
            this.txtConstantTel.TextChanged += new System.EventHandler(this.txtConstantTel_TextChanged);
            this.txtConstantTel.Leave += new System.EventHandler(this.txtConstantTel_Leave);
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(106, 90);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(402, 21);
            this.txtCustomer.TabIndex = 15;
            this.txtCustomer.TextChanged += new System.EventHandler(this.txtCustomer_TextChanged);
            this.txtCustomer.Leave += new System.EventHandler(this.txtCustomer_Leave);
            // 
            // sLabel7
            // 
            this.sLabel7.AutoSize = true;
            this.sLabel7.BackColor = System.Drawing.Color.Transparent;
            this.sLabel7.Location = new System.Drawing.Point(268, 55);
            this.sLabel7.Name = "sLabel7";
            this.sLabel7.Size = new System.Drawing.Size(77, 12);
            this.sLabel7.TabIndex = 33;
            this.sLabel7.Text = "服务识别码：";
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(110, 373);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(113, 40);
            this.btnReturn.TabIndex = 23;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.lbTitle.Location = new System.Drawing.Point(236, 5);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(138, 28);
            this.lbTitle.TabIndex = 29;
            this.lbTitle.Text = "在线注册申请";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(378, 373);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(113, 40);
            this.btnSend.TabIndex = 22;
            this.btnSend.Text = "提交";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtConstantor
            // 
            this.txtConstantor.Location = new System.Drawing.Point(106, 127);
            this.txtConstantor.Name = "txtConstantor";
            this.txtConstantor.Size = new System.Drawing.Size(402, 21);
            this.txtConstantor.TabIndex = 16;
            this.txtConstantor.TextChanged += new System.EventHandler(this.txtConstantor_TextChanged);
            this.txtConstantor.Leave += new System.EventHandler(this.txtConstantor_Leave);
            // 
            // txtServiceID
            // 
            this.txtServiceID.Enabled = false;
            this.txtServiceID.Location = new System.Drawing.Point(350, 51);
            this.txtServiceID.Name = "txtServiceID";
            this.txtServiceID.Size = new System.Drawing.Size(153, 21);
            this.txtServiceID.TabIndex = 34;
            // 
            // sLabel4
            // 
            this.sLabel4.AutoSize = true;
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Location = new System.Drawing.Point(24, 205);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(41, 12);
            this.sLabel4.TabIndex = 14;
            this.sLabel4.Text = "邮箱：";
            // 
            // sLabel6
            // 
            this.sLabel6.AutoSize = true;
            this.sLabel6.BackColor = System.Drawing.Color.Transparent;
            this.sLabel6.Location = new System.Drawing.Point(24, 54);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(65, 12);
            this.sLabel6.TabIndex = 31;
            this.sLabel6.Text = "加密卡号：";
            // 
            // txtConstantMail
            // 
            this.txtConstantMail.Location = new System.Drawing.Point(106, 201);
            this.txtConstantMail.Name = "txtConstantMail";
            this.txtConstantMail.Size = new System.Drawing.Size(402, 21);
            this.txtConstantMail.TabIndex = 18;
            this.txtConstantMail.TextChanged += new System.EventHandler(this.txtConstantMail_TextChanged);
            this.txtConstantMail.Leave += new System.EventHandler(this.txtConstantMail_Leave);
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Location = new System.Drawing.Point(24, 168);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(65, 12);
            this.sLabel3.TabIndex = 12;
            this.sLabel3.Text = "联系手机：";
            // 
            // sLabel5
            // 
            this.sLabel5.AutoSize = true;
            this.sLabel5.BackColor = System.Drawing.Color.Transparent;
            this.sLabel5.Location = new System.Drawing.Point(24, 241);
            this.sLabel5.Name = "sLabel5";
            this.sLabel5.Size = new System.Drawing.Size(41, 12);
            this.sLabel5.TabIndex = 20;
            this.sLabel5.Text = "说明：";
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Location = new System.Drawing.Point(24, 131);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(53, 12);
            this.sLabel2.TabIndex = 10;
            this.sLabel2.Text = "联系人：";
            // 
            // lbMessage
            // 
            this.lbMessage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMessage.ForeColor = System.Drawing.Color.Red;
            this.lbMessage.Location = new System.Drawing.Point(596, 285);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(74, 16);
            this.lbMessage.TabIndex = 28;
            this.lbMessage.Text = "(不少20字)";
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Location = new System.Drawing.Point(24, 94);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(65, 12);
            this.sLabel1.TabIndex = 8;
            this.sLabel1.Text = "客户名称：";
            // 
            // lbMail
            // 
            this.lbMail.AutoSize = true;
            this.lbMail.ForeColor = System.Drawing.Color.Red;
            this.lbMail.Location = new System.Drawing.Point(514, 207);
            this.lbMail.Name = "lbMail";
            this.lbMail.Size = new System.Drawing.Size(11, 12);
            this.lbMail.TabIndex = 27;
            this.lbMail.Text = "*";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(106, 238);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(487, 120);
            this.txtMessage.TabIndex = 19;
            this.txtMessage.Text = "";
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            this.txtMessage.Leave += new System.EventHandler(this.txtMessage_Leave);
            // 
            // lbTelephone
            // 
            this.lbTelephone.AutoSize = true;
            this.lbTelephone.ForeColor = System.Drawing.Color.Red;
            this.lbTelephone.Location = new System.Drawing.Point(514, 170);
            this.lbTelephone.Name = "lbTelephone";
            this.lbTelephone.Size = new System.Drawing.Size(11, 12);
            this.lbTelephone.TabIndex = 26;
            this.lbTelephone.Text = "*";
            // 
            // lbCustomer
            // 
            this.lbCustomer.AutoSize = true;
            this.lbCustomer.ForeColor = System.Drawing.Color.Red;
            this.lbCustomer.Location = new System.Drawing.Point(514, 95);
            this.lbCustomer.Name = "lbCustomer";
            this.lbCustomer.Size = new System.Drawing.Size(11, 12);
            this.lbCustomer.TabIndex = 24;
            this.lbCustomer.Text = "*";
            // 
            // lbConstantor
            // 
            this.lbConstantor.AutoSize = true;
            this.lbConstantor.ForeColor = System.Drawing.Color.Red;
            this.lbConstantor.Location = new System.Drawing.Point(514, 133);
            this.lbConstantor.Name = "lbConstantor";
            this.lbConstantor.Size = new System.Drawing.Size(11, 12);
            this.lbConstantor.TabIndex = 25;
            this.lbConstantor.Text = "*";
            // 
            // btnRegistFileImport
            // 
            this.btnRegistFileImport.ForeColor = System.Drawing.Color.Red;
            this.btnRegistFileImport.Location = new System.Drawing.Point(676, 3);
            this.btnRegistFileImport.Name = "btnRegistFileImport";
            this.btnRegistFileImport.Size = new System.Drawing.Size(113, 32);
            this.btnRegistFileImport.TabIndex = 35;
            this.btnRegistFileImport.Text = "离线注册文件导入";
            this.btnRegistFileImport.UseVisualStyleBackColor = true;
            this.btnRegistFileImport.Click += new System.EventHandler(this.btnRegistFileImport_Click);
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(18, 13);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 30;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1043, 679);
            this.Controls.Add(this.plAbout);
            this.Controls.Add(this.plRegisteredArea);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAbout";
            this.Text = "FrmAbout";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.plAbout.ResumeLayout(false);
            this.plAbout.PerformLayout();
            this.plRegisteredArea.ResumeLayout(false);
            this.plImportFiles.ResumeLayout(false);
            this.plImportFiles.PerformLayout();
            this.plBasisContent.ResumeLayout(false);
            this.plBasisContent.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

    }
}
