/*
 * Shows a grid of icon buttons, each of which opens one maintenance tool form inside a panel owned
 * by the main window. A click stores the chosen tool in BtnName, moves the loading label under
 * that tool's caption, and starts a short-lived thread that queues loadStatus back onto the UI
 * thread with BeginInvoke. For most tools, loadStatus first checks through QueryRight.MoudleRight
 * whether the matching module is enabled. It then either shows a prompt or replaces the tool's
 * form with a fresh one docked in the host panel. The host panel and main form come only from the
 * three-argument constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using SkinTools;
using SkinTools.Controls;
using SkinTools.Forms;
using System.Net.NetworkInformation;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace LorroLin
{
	/// <summary>
	/// Borderless form. Every tool form it opens receives the same three references, in this order:
	/// the main form, the host panel and this form.
	/// </summary>
	public class FrmTools : Form
	{
		/// <summary>
		/// Main window reference, passed unchanged as the first argument of every tool form's
		/// constructor.
		/// </summary>
		private FrmMainN frmMainN;
		/// <summary>
		/// One field per tool form. Each holds the last instance created by loadStatus and is
		/// replaced, not reused, on every successful open.
		/// </summary>
		private FrmToolsCa frmtoolsca;
		private FrmToolsFa frmtoolsfa;
		private FrmToolsIA frmtoolsia;
		private FrmToolsDPManage frmtoolsdpmanage;
		private FrmToolsWaItems frmtoolswaitems;
		private FrmToolsGoods frmtoolsgoods;
		private FrmToolsQInspection frmtoolsqinspection;
		private FrmToolsIASummary frmtoolsiasummary;
		private FrmToolsHandeMaxID frmtoolshandlemaxid;
		private FrmToolsHandleSpecialCharacters frmtoolshandlespecialcharacters;
		private FrmToolsPrintWordTemplate frmtoolsprintwordtemplate;
		private string _connection;
		/// <summary>
		/// Panel of the main window to which each tool form is added as a docked child control.
		/// </summary>
		private Panel FrmMainpanelm;
		/// <summary>
		/// Tool key set by a click handler and read later by loadStatus on the UI thread. The value
		/// present when loadStatus runs decides which tool opens, not the value at click time.
		/// </summary>
		private string BtnName;
		private Label label8;
		private sButtonMain BtnToolsIASummary;
		private Label label7;
		private sButtonMain BtnQInspection;
		private Label label5;
		private sButtonMain BtnToolsTGoods;
		private sButtonMain BtnToolsWaItems;
		private sButtonMain BtnToolsDPTask;
		private Label label4;
		private sButtonMain BtnToolsIA;
		private Label label3;
		private sButtonMain BtnToolsFa;
		private Label label2;
		private sButtonMain BtnToolsCa;
		private Label label6;
		private Label lbpgBarStatus;
		private Label label1;
		private Label label9;
		private sButtonMain BtnToolsHandleMaxID;
		private sButtonMain BtnToolsHandleSpecialCharacters;
		private Label label10;
		private sButtonMain BtnToolsPrintWordTemplate;
		private Label label11;
		private IContainer components = null;

		/// <summary>
		/// Only builds the controls. It leaves the main form, the panel and the connection unset
		/// and keeps the loading label hidden, so the button path depends on the three-argument
		/// constructor.
		/// </summary>
		public FrmTools()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stores the host references before InitializeComponent runs. Afterwards the loading label
		/// is made visible but parked at Left -200, off the left edge, so it only appears once a
		/// click moves it under a caption.
		/// </summary>
		public FrmTools(FrmMainN frmmain, string _connection, Panel panelm)
		{
			frmMainN = frmmain;
			this._connection = _connection;
			FrmMainpanelm = panelm;
			InitializeComponent();
			lbpgBarStatus.Left = -200;
			lbpgBarStatus.Visible = true;
		}

		/// <summary>
		/// Every click handler follows this pattern: set the key, centre the loading label
		/// horizontally under the caption of the clicked button, place it 10 pixels below that
		/// caption, then start the thread. With the designer sizes, label1 is at Left 287 and 106
		/// wide and the loading label is 91 wide. Left therefore becomes 287 + Convert.ToInt32(7.5)
		/// = 295, and Top becomes 170 + 22 + 10 = 202.
		/// </summary>
		private void BtnToolsCa_Click(object sender, EventArgs e)
		{
			BtnName = "BtnCa";
			lbpgBarStatus.Left = label1.Left + Convert.ToInt32(0.5 * (label1.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label1.Top + label1.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		private void BtnToolsFa_Click(object sender, EventArgs e)
		{
			BtnName = "BtnFa";
			lbpgBarStatus.Left = label2.Left + Convert.ToInt32(0.5 * (label2.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label2.Top + label2.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		private void BtnToolsIA_Click(object sender, EventArgs e)
		{
			BtnName = "BtnIA";
			lbpgBarStatus.Left = label3.Left + Convert.ToInt32(0.5 * (label3.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label3.Top + label3.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		private void BtnToolsDPTask_Click(object sender, EventArgs e)
		{
			BtnName = "BtnDPTask";
			lbpgBarStatus.Left = label4.Left + Convert.ToInt32(0.5 * (label4.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label4.Top + label4.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}
		

		/// <summary>
		/// The caption under this button is label6, not label5. Label numbers do not follow button
		/// order, so each handler must use the label placed under its own button in
		/// InitializeComponent.
		/// </summary>
		private void BtnToolsWaItems_Click(object sender, EventArgs e)
		{
			BtnName = "BtnWaItems";
			lbpgBarStatus.Left = label6.Left + Convert.ToInt32(0.5 * (label6.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label6.Top + label6.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		private void BtnToolsTGoods_Click(object sender, EventArgs e)
		{
			BtnName = "BtnSTGoods";
			lbpgBarStatus.Left = label5.Left + Convert.ToInt32(0.5 * (label5.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label5.Top + label5.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		private void BtnQInspection_Click(object sender, EventArgs e)
		{
			BtnName = "BtnQInspection";
			lbpgBarStatus.Left = label7.Left + Convert.ToInt32(0.5 * (label7.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label7.Top + label7.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		private void BtnToolsIASummary_Click(object sender, EventArgs e)
		{
			BtnName = "BtnToolsIASummary";
			lbpgBarStatus.Left = label8.Left + Convert.ToInt32(0.5 * (label8.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label8.Top + label8.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		/// <summary>
		/// Convert.ToInt32 rounds halves to even. With label9 122 wide, 0.5 * (122 - 91) = 15.5
		/// becomes 16, so the loading label starts 16 pixels right of the caption.
		/// </summary>
		private void BtnToolsHandleMaxID_Click(object sender, EventArgs e)
		{
			BtnName = "BtnToolsHandleMaxID";
			lbpgBarStatus.Left = label9.Left + Convert.ToInt32(0.5 * (label9.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label9.Top + label9.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		private void BtnToolsHandleSpecialCharacters_Click(object sender, EventArgs e)
		{
			BtnName = "BtnToolsHandleSpecialCharacters";
			lbpgBarStatus.Left = label10.Left + Convert.ToInt32(0.5 * (label10.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label10.Top + label10.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		/// <summary>
		/// Here label11 is 120 wide, so 0.5 * 29 = 14.5 rounds down to 14 rather than up.
		/// </summary>
		private void BtnToolsPrintWordTemplate_Click(object sender, EventArgs e)
		{
			BtnName = "BtnToolsPrintWordTemplate";
			lbpgBarStatus.Left = label11.Left + Convert.ToInt32(0.5 * (label11.Width - lbpgBarStatus.Width));
			lbpgBarStatus.Top = label11.Top + label11.Height + 10;
			Thread thread = new Thread(setpgBarStatus);
			thread.Start();
		}

		/// <summary>
		/// Runs on the worker thread started by a click. The 10 ms pause lets the click handler
		/// return and gives the UI thread a moment to repaint the moved loading label before
		/// loadStatus is queued. BeginInvoke only posts the call, so this thread ends at once and
		/// all control access stays on the UI thread.
		/// </summary>
		private void setpgBarStatus()
		{
			Thread.Sleep(10);
			BeginInvoke(new mydelegate(loadStatus));
		}

		/// <summary>
		/// Runs on the UI thread via BeginInvoke. Seven of the eleven cases first call
		/// QueryRight.MoudleRight with a module code: CA, FA, IA, WA, ST, QM, and IA again for the
		/// summary. On false they show a modal prompt that the module must be enabled first, move
		/// the loading label back to -200, and open nothing. A key matching no case does nothing.
		/// </summary>
		private void loadStatus()
		{
			switch (BtnName)
			{
				case "BtnCa":
					{
						if (!QueryRight.MoudleRight("CA"))
						{
							FrmMsgboxN frmmsgboxn2 = new FrmMsgboxN("未启用成本管理模块，不支持该功能，请先启用该模块！", "提示");
							frmmsgboxn2.ShowDialog();
							lbpgBarStatus.Left = -200;
							break;
						}
						// Any earlier instance is closed and disposed first. After the first open,
						// IsDisposed is therefore true and the next check always builds a new
						// form, so each click yields a freshly loaded tool.
						if (frmtoolsca != null)
						{
							frmtoolsca.Close();
							frmtoolsca.Dispose();
						}
						if (frmtoolsca == null || frmtoolsca.IsDisposed)
						{
							// TopLevel must be false before the form is added to the panel's
							// Controls, because WinForms refuses a top-level form as a child
							// control. Dock Fill and no border make the tool fill the host panel.
							frmtoolsca = new FrmToolsCa(frmMainN, FrmMainpanelm, this);
							frmtoolsca.Dock = DockStyle.Fill;
							frmtoolsca.TopLevel = false;
							frmtoolsca.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolsca);
							frmtoolsca.Show();
						}
						// Activate and BringToFront put the new tool above the other controls
						// already in the host panel.
						frmtoolsca.Activate();
						frmtoolsca.BringToFront();
						break;
					}
				case "BtnFa":
					{
						if (!QueryRight.MoudleRight("FA"))
						{
							FrmMsgboxN frmmsgboxn = new FrmMsgboxN("未启用固定资产管理模块，不支持该功能，请先启用该模块！", "提示");
							frmmsgboxn.ShowDialog();
							lbpgBarStatus.Left = -200;
							break;
						}
						if (frmtoolsfa != null)
						{
							frmtoolsfa.Close();
							frmtoolsfa.Dispose();
						}
						if (frmtoolsfa == null || frmtoolsfa.IsDisposed)
						{
							frmtoolsfa = new FrmToolsFa(frmMainN, FrmMainpanelm, this);
							frmtoolsfa.Dock = DockStyle.Fill;
							frmtoolsfa.TopLevel = false;
							frmtoolsfa.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolsfa);
							frmtoolsfa.Show();
						}
						frmtoolsfa.Activate();
						frmtoolsfa.BringToFront();
						break;
					}
				case "BtnIA":
					{
						if (!QueryRight.MoudleRight("IA"))
						{
							FrmMsgboxN frmmsgboxn11 = new FrmMsgboxN("未启用存货核算模块，不支持该功能使用，请先启用该模块！", "提示");
							frmmsgboxn11.ShowDialog();
							lbpgBarStatus.Left = -200;
							break;
						}
						if (frmtoolsia != null)
						{
							frmtoolsia.Close();
							frmtoolsia.Dispose();
						}
						if (frmtoolsia == null || frmtoolsia.IsDisposed)
						{
							frmtoolsia = new FrmToolsIA(frmMainN, FrmMainpanelm, this);
							frmtoolsia.Dock = DockStyle.Fill;
							frmtoolsia.TopLevel = false;
							frmtoolsia.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolsia);
							frmtoolsia.Show();
						}
						frmtoolsia.Activate();
						frmtoolsia.BringToFront();
						break;
					}
				// No module check for this tool; it opens directly, as do the max ID, special
				// character and Word template tools.
				case "BtnDPTask":
					{
						if (frmtoolsdpmanage != null)
						{
							frmtoolsdpmanage.Close();
							frmtoolsdpmanage.Dispose();
						}
						if (frmtoolsdpmanage == null || frmtoolsdpmanage.IsDisposed)
						{
							frmtoolsdpmanage = new FrmToolsDPManage(frmMainN, FrmMainpanelm, this);
							frmtoolsdpmanage.Dock = DockStyle.Fill;
							frmtoolsdpmanage.TopLevel = false;
							frmtoolsdpmanage.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolsdpmanage);
							frmtoolsdpmanage.Show();
						}
						frmtoolsdpmanage.Activate();
						frmtoolsdpmanage.BringToFront();
						break;
					}
				case "BtnWaItems":
					{
						if (!QueryRight.MoudleRight("WA"))
						{
							FrmMsgboxN frmmsgboxn9 = new FrmMsgboxN("未启用薪资，不支持该功能使用，请先启用该模块！", "提示");
							frmmsgboxn9.ShowDialog();
							lbpgBarStatus.Left = -200;
							break;
						}
						if (frmtoolswaitems != null)
						{
							frmtoolswaitems.Close();
							frmtoolswaitems.Dispose();
						}
						if (frmtoolswaitems == null || frmtoolswaitems.IsDisposed)
						{
							frmtoolswaitems = new FrmToolsWaItems(frmMainN, FrmMainpanelm, this);
							frmtoolswaitems.Dock = DockStyle.Fill;
							frmtoolswaitems.TopLevel = false;
							frmtoolswaitems.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolswaitems);
							frmtoolswaitems.Show();
						}
						frmtoolswaitems.Activate();
						frmtoolswaitems.BringToFront();
						break;
					}
				case "BtnSTGoods":
					{
						if (!QueryRight.MoudleRight("ST"))
						{
							FrmMsgboxN frmmsgboxn13 = new FrmMsgboxN("未启用存货模块，不支持该功能使用，请先启用该模块！", "提示");
							frmmsgboxn13.ShowDialog();
							lbpgBarStatus.Left = -200;
							break;
						}
						if (frmtoolsgoods != null)
						{
							frmtoolsgoods.Close();
							frmtoolsgoods.Dispose();
						}
						if (frmtoolsgoods == null || frmtoolsgoods.IsDisposed)
						{
							frmtoolsgoods = new FrmToolsGoods(frmMainN, FrmMainpanelm, this);
							frmtoolsgoods.Dock = DockStyle.Fill;
							frmtoolsgoods.TopLevel = false;
							frmtoolsgoods.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolsgoods);
							frmtoolsgoods.Show();
						}
						frmtoolsgoods.Activate();
						frmtoolsgoods.BringToFront();
						break;
					}
				case "BtnQInspection":
					{
						if (!QueryRight.MoudleRight("QM"))
						{
							FrmMsgboxN frmmsgboxn3 = new FrmMsgboxN("未启用质量模块，不支持该功能使用，请先启用该模块！", "提示");
							frmmsgboxn3.ShowDialog();
							lbpgBarStatus.Left = -200;
							break;
						}
						if (frmtoolsqinspection != null)
						{
							frmtoolsqinspection.Close();
							frmtoolsqinspection.Dispose();
						}
						if (frmtoolsqinspection == null || frmtoolsqinspection.IsDisposed)
						{
							frmtoolsqinspection = new FrmToolsQInspection(frmMainN, FrmMainpanelm, this);
							frmtoolsqinspection.Dock = DockStyle.Fill;
							frmtoolsqinspection.TopLevel = false;
							frmtoolsqinspection.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolsqinspection);
							frmtoolsqinspection.Show();
						}
						frmtoolsqinspection.Activate();
						frmtoolsqinspection.BringToFront();
						break;
					}
				case "BtnToolsIASummary":
					{
						// Uses the same IA module code as the inventory accounting case, so both
						// tools are enabled or refused together.
						if (!QueryRight.MoudleRight("IA"))
						{
							FrmMsgboxN frmmsgboxn4 = new FrmMsgboxN("未启用存货核算模块，不支持该功能使用，请先启用该模块！", "提示");
							frmmsgboxn4.ShowDialog();
							lbpgBarStatus.Left = -200;
							break;
						}
						if (frmtoolsiasummary != null)
						{
							frmtoolsiasummary.Close();
							frmtoolsiasummary.Dispose();
						}
						if (frmtoolsiasummary == null || frmtoolsiasummary.IsDisposed)
						{
							frmtoolsiasummary = new FrmToolsIASummary(frmMainN, FrmMainpanelm, this);
							frmtoolsiasummary.Dock = DockStyle.Fill;
							frmtoolsiasummary.TopLevel = false;
							frmtoolsiasummary.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolsiasummary);
							frmtoolsiasummary.Show();
						}
						frmtoolsiasummary.Activate();
						frmtoolsiasummary.BringToFront();
						break;
					}
				case "BtnToolsHandleMaxID":
					{
						if (frmtoolshandlemaxid != null)
						{
							frmtoolshandlemaxid.Close();
							frmtoolshandlemaxid.Dispose();
						}
						if (frmtoolshandlemaxid == null || frmtoolshandlemaxid.IsDisposed)
						{
							frmtoolshandlemaxid = new FrmToolsHandeMaxID(frmMainN, FrmMainpanelm, this);
							frmtoolshandlemaxid.Dock = DockStyle.Fill;
							frmtoolshandlemaxid.TopLevel = false;
							frmtoolshandlemaxid.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolshandlemaxid);
							frmtoolshandlemaxid.Show();
						}
						frmtoolshandlemaxid.Activate();
						frmtoolshandlemaxid.BringToFront();
						break;
					}
				case "BtnToolsHandleSpecialCharacters":
					{
						if (frmtoolshandlespecialcharacters != null)
						{
							frmtoolshandlespecialcharacters.Close();
							frmtoolshandlespecialcharacters.Dispose();
						}
						if (frmtoolshandlespecialcharacters == null || frmtoolshandlespecialcharacters.IsDisposed)
						{
							frmtoolshandlespecialcharacters = new FrmToolsHandleSpecialCharacters(frmMainN, FrmMainpanelm, this);
							frmtoolshandlespecialcharacters.Dock = DockStyle.Fill;
							frmtoolshandlespecialcharacters.TopLevel = false;
							frmtoolshandlespecialcharacters.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolshandlespecialcharacters);
							frmtoolshandlespecialcharacters.Show();
						}
						frmtoolshandlespecialcharacters.Activate();
						frmtoolshandlespecialcharacters.BringToFront();
						break;
					}
				case "BtnToolsPrintWordTemplate":
					{
						if (frmtoolsprintwordtemplate != null)
						{
							frmtoolsprintwordtemplate.Close();
							frmtoolsprintwordtemplate.Dispose();
						}
						if (frmtoolsprintwordtemplate == null || frmtoolsprintwordtemplate.IsDisposed)
						{
							frmtoolsprintwordtemplate = new FrmToolsPrintWordTemplate(frmMainN, FrmMainpanelm, this);
							frmtoolsprintwordtemplate.Dock = DockStyle.Fill;
							frmtoolsprintwordtemplate.TopLevel = false;
							frmtoolsprintwordtemplate.FormBorderStyle = FormBorderStyle.None;
							FrmMainpanelm.Controls.Add(frmtoolsprintwordtemplate);
							frmtoolsprintwordtemplate.Show();
						}
						frmtoolsprintwordtemplate.Activate();
						frmtoolsprintwordtemplate.BringToFront();
						break;
					}
			}
		}

		/// <summary>
		/// Disposes the component container only when disposing is true, then lets Form release the
		/// rest. The tool forms held in fields are not in components; they belong to the host
		/// panel's Controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out 100 by 98 icon buttons at x 68, 290, 512 and 734 and y 70, 265 and 460, with
		/// the top row using only the first three columns. Each button has a bold caption about 100
		/// pixels below its top edge, and the loading label starts hidden. SuspendLayout and
		/// ResumeLayout bracket the setup so layout runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			label8 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			lbpgBarStatus = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			BtnToolsPrintWordTemplate = new sButtonMain();
			BtnToolsHandleSpecialCharacters = new sButtonMain();
			BtnToolsHandleMaxID = new sButtonMain();
			BtnToolsIASummary = new sButtonMain();
			BtnQInspection = new sButtonMain();
			BtnToolsTGoods = new sButtonMain();
			BtnToolsWaItems = new sButtonMain();
			BtnToolsDPTask = new sButtonMain();
			BtnToolsIA = new sButtonMain();
			BtnToolsFa = new sButtonMain();
			BtnToolsCa = new sButtonMain();
			SuspendLayout();
			label8.AutoSize = true;
			label8.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label8.Location = new System.Drawing.Point(509, 365);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(106, 22);
			label8.TabIndex = 53;
			label8.Text = "重算存货总账";
			label7.AutoSize = true;
			label7.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label7.Location = new System.Drawing.Point(279, 365);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(122, 22);
			label7.TabIndex = 51;
			label7.Text = "质检冻结量工具";
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label5.Location = new System.Drawing.Point(65, 365);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(106, 22);
			label5.TabIndex = 49;
			label5.Text = "存货货位工具";
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label4.Location = new System.Drawing.Point(65, 561);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(106, 22);
			label4.TabIndex = 44;
			label4.Text = "任务进程管理";
			label3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label3.Location = new System.Drawing.Point(711, 366);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(147, 52);
			label3.TabIndex = 42;
			label3.Text = "存货核算2021年度不显示问题";
			label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label2.Location = new System.Drawing.Point(509, 170);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(106, 22);
			label2.TabIndex = 40;
			label2.Text = "固定资产工具";
			label6.AutoSize = true;
			label6.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label6.Location = new System.Drawing.Point(65, 170);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(106, 22);
			label6.TabIndex = 46;
			label6.Text = "工资项目工具";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lbpgBarStatus.AutoSize = true;
			lbpgBarStatus.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			lbpgBarStatus.ForeColor = System.Drawing.Color.DodgerBlue;
			lbpgBarStatus.Location = new System.Drawing.Point(73, 203);
			lbpgBarStatus.Name = "lbpgBarStatus";
			lbpgBarStatus.Size = new System.Drawing.Size(91, 19);
			lbpgBarStatus.TabIndex = 59;
			lbpgBarStatus.Text = "努力加载中...";
			lbpgBarStatus.Visible = false;
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label1.Location = new System.Drawing.Point(287, 170);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(106, 22);
			label1.TabIndex = 58;
			label1.Text = "成本检查工具";
			label9.AutoSize = true;
			label9.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label9.Location = new System.Drawing.Point(279, 561);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(122, 22);
			label9.TabIndex = 60;
			label9.Text = "最大单据号工具";
			label10.AutoSize = true;
			label10.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label10.Location = new System.Drawing.Point(493, 561);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(138, 22);
			label10.TabIndex = 63;
			label10.Text = "单据特殊字符处理";
			label11.AutoSize = true;
			label11.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			label11.Location = new System.Drawing.Point(724, 561);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(120, 22);
			label11.TabIndex = 65;
			label11.Text = "Word打印模板";
			BtnToolsPrintWordTemplate.BackColor = System.Drawing.Color.Transparent;
			BtnToolsPrintWordTemplate.BackgroundImage = global::LorroLin.Properties.Resources.wordHit;
			BtnToolsPrintWordTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsPrintWordTemplate.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsPrintWordTemplate.Location = new System.Drawing.Point(734, 460);
			BtnToolsPrintWordTemplate.MouseDownImage = global::LorroLin.Properties.Resources.word;
			BtnToolsPrintWordTemplate.MouseMoveImage = global::LorroLin.Properties.Resources.word;
			BtnToolsPrintWordTemplate.Name = "BtnToolsPrintWordTemplate";
			BtnToolsPrintWordTemplate.NormalImage = global::LorroLin.Properties.Resources.wordHit;
			BtnToolsPrintWordTemplate.Size = new System.Drawing.Size(100, 98);
			BtnToolsPrintWordTemplate.TabIndex = 64;
			BtnToolsPrintWordTemplate.Click += BtnToolsPrintWordTemplate_Click;
			BtnToolsHandleSpecialCharacters.BackColor = System.Drawing.Color.Transparent;
			BtnToolsHandleSpecialCharacters.BackgroundImage = global::LorroLin.Properties.Resources.SpecialCharactersHit_;
			BtnToolsHandleSpecialCharacters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsHandleSpecialCharacters.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsHandleSpecialCharacters.Location = new System.Drawing.Point(512, 460);
			BtnToolsHandleSpecialCharacters.MouseDownImage = global::LorroLin.Properties.Resources.SpecialCharacters;
			BtnToolsHandleSpecialCharacters.MouseMoveImage = global::LorroLin.Properties.Resources.SpecialCharacters;
			BtnToolsHandleSpecialCharacters.Name = "BtnToolsHandleSpecialCharacters";
			BtnToolsHandleSpecialCharacters.NormalImage = global::LorroLin.Properties.Resources.SpecialCharactersHit_;
			BtnToolsHandleSpecialCharacters.Size = new System.Drawing.Size(100, 98);
			BtnToolsHandleSpecialCharacters.TabIndex = 62;
			BtnToolsHandleSpecialCharacters.Click += new System.EventHandler(BtnToolsHandleSpecialCharacters_Click);
			BtnToolsHandleMaxID.BackColor = System.Drawing.Color.Transparent;
			BtnToolsHandleMaxID.BackgroundImage = global::LorroLin.Properties.Resources.MaxIDHit;
			BtnToolsHandleMaxID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsHandleMaxID.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsHandleMaxID.Location = new System.Drawing.Point(290, 460);
			BtnToolsHandleMaxID.MouseDownImage = global::LorroLin.Properties.Resources.MaxID;
			BtnToolsHandleMaxID.MouseMoveImage = global::LorroLin.Properties.Resources.MaxID;
			BtnToolsHandleMaxID.Name = "BtnToolsHandleMaxID";
			BtnToolsHandleMaxID.NormalImage = global::LorroLin.Properties.Resources.MaxIDHit;
			BtnToolsHandleMaxID.Size = new System.Drawing.Size(100, 98);
			BtnToolsHandleMaxID.TabIndex = 61;
			BtnToolsHandleMaxID.Click += BtnToolsHandleMaxID_Click;
			BtnToolsIASummary.BackColor = System.Drawing.Color.Transparent;
			BtnToolsIASummary.BackgroundImage = global::LorroLin.Properties.Resources.ToolsIAsumHit;
			BtnToolsIASummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsIASummary.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsIASummary.Location = new System.Drawing.Point(512, 265);
			BtnToolsIASummary.MouseDownImage = global::LorroLin.Properties.Resources.ToolsIAsum;
			BtnToolsIASummary.MouseMoveImage = global::LorroLin.Properties.Resources.ToolsIAsum;
			BtnToolsIASummary.Name = "BtnToolsIASummary";
			BtnToolsIASummary.NormalImage = global::LorroLin.Properties.Resources.ToolsIAsumHit;
			BtnToolsIASummary.Size = new System.Drawing.Size(100, 98);
			BtnToolsIASummary.TabIndex = 52;
			BtnToolsIASummary.Click += new System.EventHandler(BtnToolsIASummary_Click);
			BtnQInspection.BackColor = System.Drawing.Color.Transparent;
			BtnQInspection.BackgroundImage = global::LorroLin.Properties.Resources.ToolsMosHit;
			BtnQInspection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnQInspection.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnQInspection.Location = new System.Drawing.Point(290, 265);
			BtnQInspection.MouseDownImage = global::LorroLin.Properties.Resources.ToolsMos;
			BtnQInspection.MouseMoveImage = global::LorroLin.Properties.Resources.ToolsMos;
			BtnQInspection.Name = "BtnQInspection";
			BtnQInspection.NormalImage = global::LorroLin.Properties.Resources.ToolsMosHit;
			BtnQInspection.Size = new System.Drawing.Size(100, 98);
			BtnQInspection.TabIndex = 50;
			BtnQInspection.Click += new System.EventHandler(BtnQInspection_Click);
			BtnToolsTGoods.BackColor = System.Drawing.Color.Transparent;
			BtnToolsTGoods.BackgroundImage = global::LorroLin.Properties.Resources.ToolsHwHit;
			BtnToolsTGoods.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsTGoods.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsTGoods.Location = new System.Drawing.Point(68, 265);
			BtnToolsTGoods.MouseDownImage = global::LorroLin.Properties.Resources.ToolsHw;
			BtnToolsTGoods.MouseMoveImage = global::LorroLin.Properties.Resources.ToolsHw;
			BtnToolsTGoods.Name = "BtnToolsTGoods";
			BtnToolsTGoods.NormalImage = global::LorroLin.Properties.Resources.ToolsHwHit;
			BtnToolsTGoods.Size = new System.Drawing.Size(100, 98);
			BtnToolsTGoods.TabIndex = 48;
			BtnToolsTGoods.Click += new System.EventHandler(BtnToolsTGoods_Click);
			BtnToolsWaItems.BackColor = System.Drawing.Color.Transparent;
			BtnToolsWaItems.BackgroundImage = global::LorroLin.Properties.Resources.ToolsWaHit;
			BtnToolsWaItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsWaItems.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsWaItems.Location = new System.Drawing.Point(68, 70);
			BtnToolsWaItems.MouseDownImage = global::LorroLin.Properties.Resources.ToolsWa;
			BtnToolsWaItems.MouseMoveImage = global::LorroLin.Properties.Resources.ToolsWa;
			BtnToolsWaItems.Name = "BtnToolsWaItems";
			BtnToolsWaItems.NormalImage = global::LorroLin.Properties.Resources.ToolsWaHit;
			BtnToolsWaItems.Size = new System.Drawing.Size(100, 98);
			BtnToolsWaItems.TabIndex = 47;
			BtnToolsWaItems.Click += new System.EventHandler(BtnToolsWaItems_Click);
			BtnToolsDPTask.BackColor = System.Drawing.Color.Transparent;
			BtnToolsDPTask.BackgroundImage = global::LorroLin.Properties.Resources.ToolsDPHit;
			BtnToolsDPTask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsDPTask.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsDPTask.Location = new System.Drawing.Point(68, 460);
			BtnToolsDPTask.MouseDownImage = global::LorroLin.Properties.Resources.ToolsDP;
			BtnToolsDPTask.MouseMoveImage = global::LorroLin.Properties.Resources.ToolsDP;
			BtnToolsDPTask.Name = "BtnToolsDPTask";
			BtnToolsDPTask.NormalImage = global::LorroLin.Properties.Resources.ToolsDPHit;
			BtnToolsDPTask.Size = new System.Drawing.Size(100, 98);
			BtnToolsDPTask.TabIndex = 45;
			BtnToolsDPTask.Click += new System.EventHandler(BtnToolsDPTask_Click);
			BtnToolsIA.BackColor = System.Drawing.Color.Transparent;
			BtnToolsIA.BackgroundImage = global::LorroLin.Properties.Resources.ToolsIAayHit;
			BtnToolsIA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsIA.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsIA.Location = new System.Drawing.Point(734, 265);
			BtnToolsIA.MouseDownImage = global::LorroLin.Properties.Resources.ToolsIAay;
			BtnToolsIA.MouseMoveImage = global::LorroLin.Properties.Resources.ToolsIAay;
			BtnToolsIA.Name = "BtnToolsIA";
			BtnToolsIA.NormalImage = global::LorroLin.Properties.Resources.ToolsIAayHit;
			BtnToolsIA.Size = new System.Drawing.Size(100, 98);
			BtnToolsIA.TabIndex = 43;
			BtnToolsIA.Click += new System.EventHandler(BtnToolsIA_Click);
			BtnToolsFa.BackColor = System.Drawing.Color.Transparent;
			BtnToolsFa.BackgroundImage = global::LorroLin.Properties.Resources.toolsFAsTools;
			BtnToolsFa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsFa.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsFa.Location = new System.Drawing.Point(512, 70);
			BtnToolsFa.MouseDownImage = global::LorroLin.Properties.Resources.toolsFAs;
			BtnToolsFa.MouseMoveImage = global::LorroLin.Properties.Resources.toolsFAs;
			BtnToolsFa.Name = "BtnToolsFa";
			BtnToolsFa.NormalImage = global::LorroLin.Properties.Resources.toolsFAsTools;
			BtnToolsFa.Size = new System.Drawing.Size(100, 98);
			BtnToolsFa.TabIndex = 41;
			BtnToolsFa.Click += new System.EventHandler(BtnToolsFa_Click);
			BtnToolsCa.BackColor = System.Drawing.Color.Transparent;
			BtnToolsCa.BackgroundImage = global::LorroLin.Properties.Resources.ToolsCaHit;
			BtnToolsCa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			BtnToolsCa.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
			BtnToolsCa.Location = new System.Drawing.Point(290, 70);
			BtnToolsCa.MouseDownImage = global::LorroLin.Properties.Resources.toolsCa;
			BtnToolsCa.MouseMoveImage = global::LorroLin.Properties.Resources.toolsCa;
			BtnToolsCa.Name = "BtnToolsCa";
			BtnToolsCa.NormalImage = global::LorroLin.Properties.Resources.ToolsCaHit;
			BtnToolsCa.Size = new System.Drawing.Size(100, 98);
			BtnToolsCa.TabIndex = 39;
			BtnToolsCa.Click += new System.EventHandler(BtnToolsCa_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1104, 748);
			Controls.Add(label11);
			Controls.Add(BtnToolsPrintWordTemplate);
			Controls.Add(label10);
			Controls.Add(BtnToolsHandleSpecialCharacters);
			Controls.Add(BtnToolsHandleMaxID);
			Controls.Add(label9);
			Controls.Add(lbpgBarStatus);
			Controls.Add(label1);
			Controls.Add(label8);
			Controls.Add(BtnToolsIASummary);
			Controls.Add(label7);
			Controls.Add(BtnQInspection);
			Controls.Add(label5);
			Controls.Add(BtnToolsTGoods);
			Controls.Add(BtnToolsWaItems);
			Controls.Add(BtnToolsDPTask);
			Controls.Add(label4);
			Controls.Add(BtnToolsIA);
			Controls.Add(label3);
			Controls.Add(BtnToolsFa);
			Controls.Add(label2);
			Controls.Add(BtnToolsCa);
			Controls.Add(label6);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "FrmTools";
			Text = "FrmTools";
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Parameterless delegate matching loadStatus, so that method can be passed to BeginInvoke.
		/// </summary>
		private delegate void mydelegate();
	}
}
