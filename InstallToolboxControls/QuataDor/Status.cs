/*
 * A setup wizard form that checks which Visual Studio automation ProgIDs are registered, lets the
 * user choose starter kits, and on Start removes and then reinstalls toolbox controls for each
 * detected version through InstallToolboxControls.Program. A run follows a fixed order: Register,
 * then UninstallControl followed by InstallControl for each version, then Revoke, then a
 * best-effort HTTP report of the chosen options, and finally the progress bar is filled. The
 * constructor, the Load handler and the CheckStateChanged handler each make the sub-options'
 * Enabled state follow the master box, and each option is read as Checked && Enabled. The same
 * class answers the COM message-filter callbacks, retrying calls that were rejected as busy.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Net;

namespace QuataDor
{
    /// <summary>
    /// Setup wizard form. It also implements IOleMessageFilter, so when registered as the thread's
    /// COM message filter it decides how rejected or pending calls into the Visual Studio
    /// automation object are handled.
    /// </summary>
    public class Status : Form, IOleMessageFilter
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Master option. When it is Enabled, at least one DTE ProgID was found. Its Checked value
        /// decides whether a run installs and uninstalls, or only uninstalls.
        /// </summary>
        private CheckBox VisualStudio;
        private GroupBox groupBox1;
        /// <summary>
        /// The designer starts both starter-kit boxes checked. Each selected box adds one progress
        /// step per detected version.
        /// </summary>
        private CheckBox VisualStudioVB;
        private CheckBox VisualStudioCSharp;
        /// <summary>
        /// Also the form's AcceptButton. It is disabled for the length of a run and enabled again
        /// at the end.
        /// </summary>
        private Button Start;
        private LinkLabel llElreNixDoc;
        private GroupBox groupBox2;
        private LinkLabel llInstallationDirectory;
        private GroupBox installtionDesc;
        /// <summary>
        /// Maximum keeps its default of 100. Start_Click divides that value by the step count.
        /// </summary>
        private ProgressBar pbInstallation;
        private Button Exit;
        /// <summary>
        /// Start_Click replaces its text at the start of each run, and the same box is passed to
        /// every UninstallControl and InstallControl call.
        /// </summary>
        private TextBox lbinstallationDesc;
        private LinkLabel llStarterKits;
        private CheckBox VisualStudioShopCsharp;
        private CheckBox VisualStudioShopVB;
        private CheckBox VisualStudioCmsVB;
        private CheckBox VisualStudioCmsCSharp;
        private GroupBox groupBox3;
        /// <summary>
        /// Visible only when none of the three ProgIDs resolves.
        /// </summary>
        private LinkLabel UnableToInstall;

        public Status()
        {
            InitializeComponent();
            // GetTypeFromProgID returns null when the ProgID is not registered. Only the 8.0, 9.0
            // and 10.0 DTE ProgIDs are checked.
            Type visualStudio2005 = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");
            Type visualStudio2008 = Type.GetTypeFromProgID("VisualStudio.DTE.9.0");
            Type visualStudio2010 = Type.GetTypeFromProgID("VisualStudio.DTE.10.0");
            // With no version found, nothing can be installed: the master option and Start are
            // turned off and the help link is shown.
            if (visualStudio2005 == null && visualStudio2008 == null && visualStudio2010 == null)
            {
                VisualStudio.Enabled = false;
                // The designer leaves the master box unchecked, so this assignment changes nothing
                // and raises no CheckStateChanged. That is why the sub-options are turned off by
                // hand below.
                VisualStudio.Checked = false;
                Start.Enabled = false;
                UnableToInstall.Visible = true;
            }
            else
            {
                VisualStudio.Enabled = true;
                // Going from unchecked to checked raises CheckStateChanged, and the handler
                // enables all six sub-options before the code below runs.
                VisualStudio.Checked = true;
                Start.Enabled = true;
                UnableToInstall.Visible = false;
            }
            // Sub-options follow the master box's Enabled state. They are also unchecked here so
            // they are neither counted nor installed.
            if (VisualStudio.Enabled)
            {
                VisualStudioCSharp.Enabled = true;
                VisualStudioVB.Enabled = true;
            }
            else
            {
                // Only the two starter-kit boxes are handled here. Status_Load sets the four
                // product boxes later.
                VisualStudioCSharp.Enabled = false;
                VisualStudioVB.Enabled = false;
                VisualStudioCSharp.Checked = false;
                VisualStudioVB.Checked = false;                
            }
        }

        private void Quit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Start_Click(object sender, EventArgs e)
        {
            // Start is enabled again after each run, so the bar is reset here for a second run.
            pbInstallation.Value = 0;
            lbinstallationDesc.Text = "Installing ElreNix controls might take a few minutes..\r\n";
            Start.Enabled = false;
            // One step for the initial PerformStep below, one for the uninstall pass, and one per
            // selected starter kit.
            int stepCount = 1;
            if (VisualStudio.Checked == true)
            {
                stepCount+=1;
                // A box disabled by the master toggle keeps its Checked value, so every option is
                // read as Checked && Enabled.
                if (VisualStudioCSharp.Checked == true && VisualStudioCSharp.Enabled)
                {
                    stepCount+=1;
                }
                if (VisualStudioVB.Checked == true && VisualStudioVB.Enabled)
                {
                    stepCount+=1;
                }
            }
            else
            {
                // Unchecked but enabled means at least one version was detected; the
                // uninstall-only pass below still takes a step.
                if (VisualStudio.Enabled)
                    stepCount+=1;
            }
            // stepCount is at least 1, so this never divides by zero. Integer division can leave a
            // remainder: with the master box checked and both kits selected, stepCount is 4 and
            // Step is 25, but with three steps Step is 33, so the bar stops at 99.
            pbInstallation.Step = pbInstallation.Maximum/stepCount;
            // First of the planned steps. For example, stepCount 4 gives Step 25, and Value
            // becomes 25.
            pbInstallation.PerformStep();

            Start.Enabled = false;
            // Register is paired with the Revoke below, and every UninstallControl and
            // InstallControl call runs between them.
            InstallToolboxControls.Program prog = new InstallToolboxControls.Program();
            // Created for each click, so every run gets its own Register/Revoke pair.
            prog.Register();
            // Detection is repeated at click time instead of reusing the constructor's result. A
            // null type means that version's ProgID is not registered.
            Type visualStudio2005 = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");
            Type visualStudio2008 = Type.GetTypeFromProgID("VisualStudio.DTE.9.0");
            Type visualStudio2010 = Type.GetTypeFromProgID("VisualStudio.DTE.10.0");

            // For each detected version, old toolbox entries are removed before the new ones are
            // installed. The label and number are passed together ("2005" with 8) and match the
            // ProgID's major version. When the master box is unchecked but enabled, the later
            // branch only removes old entries.
            if (VisualStudio.Checked == true)
            {
                if (visualStudio2005!=null)
                {
                    //uninstall previous version
                    prog.UninstallControl(lbinstallationDesc, "2005", 8);
                    // PerformStep never takes Value past Maximum. With Step 25, two detected
                    // versions and both kits selected, seven steps are taken and the bar stops at
                    // 100 after the fourth.
                    pbInstallation.PerformStep();
                    //install new version
                    prog.InstallControl(lbinstallationDesc, VisualStudioCSharp.Checked && VisualStudioCSharp.Enabled, VisualStudioVB.Checked && VisualStudioVB.Enabled,
                                        VisualStudioShopCsharp.Checked && VisualStudioShopCsharp.Enabled, VisualStudioShopVB.Checked && VisualStudioShopVB.Enabled,
                                        VisualStudioCmsCSharp.Checked && VisualStudioCmsCSharp.Enabled, VisualStudioCmsVB.Checked && VisualStudioCmsVB.Enabled,
                                        "2005", 8);        
                    // These steps mirror the starter-kit flags passed to InstallControl: one step
                    // per selected kit.
                    if (VisualStudioCSharp.Checked == true && VisualStudioCSharp.Enabled)
                    {
                        // These extra steps are taken for each detected version, while stepCount
                        // counted the kits only once.
                        pbInstallation.PerformStep();
                    }
                    if (VisualStudioVB.Checked == true && VisualStudioVB.Enabled)
                    {
                        pbInstallation.PerformStep();
                    }
                }
                // Each version runs independently, so if all three ProgIDs resolve, three
                // uninstall/install pairs run in order: 2005, 2008, 2010.
                if (visualStudio2008!=null)
                {
                    //uninstall previous version
                    prog.UninstallControl(lbinstallationDesc, "2008", 9);
                    pbInstallation.PerformStep();
                    //install new version
                    prog.InstallControl(lbinstallationDesc, VisualStudioCSharp.Checked && VisualStudioCSharp.Enabled, VisualStudioVB.Checked && VisualStudioVB.Enabled,
                                        VisualStudioShopCsharp.Checked && VisualStudioShopCsharp.Enabled, VisualStudioShopVB.Checked && VisualStudioShopVB.Enabled,
                                        VisualStudioCmsCSharp.Checked && VisualStudioCmsCSharp.Enabled, VisualStudioCmsVB.Checked && VisualStudioCmsVB.Enabled,
                                        "2008", 9);        
                    if (VisualStudioCSharp.Checked == true && VisualStudioCSharp.Enabled)
                    {
                        pbInstallation.PerformStep();
                    }
                    if (VisualStudioVB.Checked == true && VisualStudioVB.Enabled)
                    {
                        pbInstallation.PerformStep();
                    }
                }
                if (visualStudio2010 != null)
                {
                    //uninstall previous version
                    prog.UninstallControl(lbinstallationDesc, "2010", 10);
                    pbInstallation.PerformStep();
                    //install new version
                    prog.InstallControl(lbinstallationDesc, VisualStudioCSharp.Checked && VisualStudioCSharp.Enabled, VisualStudioVB.Checked && VisualStudioVB.Enabled,
                                        VisualStudioShopCsharp.Checked && VisualStudioShopCsharp.Enabled, VisualStudioShopVB.Checked && VisualStudioShopVB.Enabled,
                                        VisualStudioCmsCSharp.Checked && VisualStudioCmsCSharp.Enabled, VisualStudioCmsVB.Checked && VisualStudioCmsVB.Enabled,
                                        "2010", 10);
                    if (VisualStudioCSharp.Checked == true && VisualStudioCSharp.Enabled)
                    {
                        pbInstallation.PerformStep();
                    }
                    if (VisualStudioVB.Checked == true && VisualStudioVB.Enabled)
                    {
                        pbInstallation.PerformStep();
                    }
                }
            }
            else if(VisualStudio.Enabled)
            {
                //remove old versions of toolbox
                if (visualStudio2005 != null)
                {
                    //uninstall previous version
                    prog.UninstallControl(lbinstallationDesc, "2005", 8);
                    // In this branch stepCount is 2 and Step is 50, so one detected version is
                    // enough to fill the bar.
                    pbInstallation.PerformStep();                    
                }

                if (visualStudio2008 != null)
                {
                    //uninstall previous version
                    prog.UninstallControl(lbinstallationDesc, "2008", 9);
                    pbInstallation.PerformStep();
                }
                if (visualStudio2010 != null)
                {
                    //uninstall previous version
                    prog.UninstallControl(lbinstallationDesc, "2010", 10);
                    pbInstallation.PerformStep();
                }
            }
            // Runs only after every per-version call has returned.
            prog.Revoke();

            //upload install info
            try
            {
                // Any failure while reporting options is swallowed, so a missing network never
                // stops the wizard from finishing.
                WebClient client = new WebClient();
                // The form body is built by hand. bool.ToString gives "True"/"False" for each
                // version's flag, set when the master box is checked and that version was
                // detected, and the literals are lower case, e.g.
                // "VS2005=True&VS2005CSharp=true&VS2005VB=false...".
                String data = "VS2005=" + (VisualStudio.Checked && visualStudio2005 != null);
                // The starter-kit flags do not depend on the detected version. The same two boxes
                // set both the 2005 keys and the 2008 keys below.
                if (VisualStudioCSharp.Checked == true && VisualStudioCSharp.Enabled)
                {
                    data += "&VS2005CSharp=true";
                }
                else
                {
                    data += "&VS2005CSharp=false";
                }
                if (VisualStudioVB.Checked == true && VisualStudioVB.Enabled)
                {
                    data += "&VS2005VB=true";
                }
                else
                {
                    data += "&VS2005VB=false";
                }
                // The bool is added to the string through its ToString, which gives "True" or
                // "False".
                data += "&VS2008=" + (VisualStudio.Checked && visualStudio2008 != null);
                if (VisualStudioCSharp.Checked == true && VisualStudioCSharp.Enabled)
                {
                    data += "&VS2008CSharp=true";
                }
                else
                {
                    data += "&VS2008CSharp=false";
                }
                if (VisualStudioVB.Checked == true && VisualStudioVB.Enabled)
                {
                    data += "&VS2008VB=true";
                }
                else
                {
                    data += "&VS2008VB=false";
                }
                // The 2010 entry has only this flag and no per-kit keys.
                data += "&VS2010=" + (VisualStudio.Checked && visualStudio2010 != null);
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                // The body holds only ASCII characters (the literals plus True/False), so ASCII
                // encoding loses nothing.
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                // UploadData blocks until the server responds. Any exception it throws is dropped
                // by the empty catch below.
                client.UploadData("http://vendor.example/examples/uploadinstall.aspx", "POST", buffer);
            }
            catch (Exception)
            {
            }

            // Steps by 1 until the bar is full, covering rounding and the per-version step counts.
            // PerformStep clamps Value at Maximum (default 100, never changed), so the loop always
            // ends.
            for (; pbInstallation.Value < pbInstallation.Maximum; )
            {
                // Step is set back to 1 here. The next run recomputes Step before its first
                // PerformStep.
                pbInstallation.Step = 1;
                pbInstallation.PerformStep();
            }
            // The run is finished here: Revoke has already been called and the report has either
            // been sent or been dropped.
            Start.Enabled = true;
            // Added to the end of the text box after anything written during the run.
            lbinstallationDesc.Text+="\r\nInstallation is now complete.\r\n";
            lbinstallationDesc.Text+="See 'ElreNix Starter kit' link for more information.";
        }

        /// <summary>
        /// Wired to the master box's CheckStateChanged. Setting Checked in the constructor already
        /// raises it.
        /// </summary>
        private void VisualStudio_CheckStateChanged(object sender, EventArgs e)
        {
            // Only Enabled changes. Checked values are kept, which is why Start_Click tests
            // Checked && Enabled.
            if (VisualStudio.Checked)
            {
                VisualStudioCSharp.Enabled = true;
                VisualStudioVB.Enabled = true;
                VisualStudioShopCsharp.Enabled = true;
                VisualStudioShopVB.Enabled = true;
                VisualStudioCmsCSharp.Enabled = true;
                VisualStudioCmsVB.Enabled = true;
            }
            else
            {
                VisualStudioCSharp.Enabled = false;
                VisualStudioVB.Enabled = false;
                VisualStudioShopCsharp.Enabled = false;
                VisualStudioShopVB.Enabled = false;
                VisualStudioCmsCSharp.Enabled = false;
                VisualStudioCmsVB.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the six sub-options again to match the master box's state when the form first
        /// loads.
        /// </summary>
        private void Status_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so this also covers the four product boxes that the
            // constructor leaves alone.
            if (VisualStudio.Checked)
            {
                VisualStudioCSharp.Enabled = true;
                VisualStudioVB.Enabled = true;
                VisualStudioShopCsharp.Enabled = true;
                VisualStudioShopVB.Enabled = true;
                VisualStudioCmsCSharp.Enabled = true;
                VisualStudioCmsVB.Enabled = true;
            }
            else
            {
                VisualStudioCSharp.Enabled = false;
                VisualStudioVB.Enabled = false;
                VisualStudioShopCsharp.Enabled = false;
                VisualStudioShopVB.Enabled = false;
                VisualStudioCmsCSharp.Enabled = false;
                VisualStudioCmsVB.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the folder that holds the running assembly in Explorer.
        /// </summary>
        private void llInstallationDirectory_Click(object sender, EventArgs e)
        {
            // Folder of the running assembly, cut at the last backslash, so a Windows path
            // separator is assumed.
            string path = this.GetType().Assembly.Location.Substring(0, this.GetType().Assembly.Location.LastIndexOf('\\'));
            // Explorer opens a window on the folder passed as its argument.
            Process.Start("explorer.exe", path);
        }

        private void llElreNixDoc_Click(object sender, EventArgs e)
        {
            // If Location contained no backslash, LastIndexOf would return -1 and Substring would
            // throw ArgumentOutOfRangeException.
            string path = this.GetType().Assembly.Location.Substring(0, this.GetType().Assembly.Location.LastIndexOf('\\'));
            Process newSessionProcess = new Process();
            // The help file is expected next to the executable. Starting a file name goes through
            // the shell, which opens it with its associated viewer.
            newSessionProcess.StartInfo.FileName = path + "\\ElreNix documentation.chm";
            // Start throws if no file exists at that path or the shell cannot open it. Nothing
            // here catches that exception.
            newSessionProcess.Start();
        }

        // //////////// Impliment IOleMessageFilter interface /////////////////////
        public int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            // 0 (SERVERCALL_ISHANDLED) accepts every incoming call.
            return 0;
        }

        /// <summary>
        /// Follows COM's retry rule: a return of 100 or more is a delay in milliseconds, and -1
        /// cancels. dwTickCount is not checked, so a server that stays busy keeps being retried
        /// every 200 ms.
        /// </summary>
        public int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
        {
            // Reject type 2 is SERVERCALL_RETRYLATER. Any other type, such as 1
            // (SERVERCALL_REJECTED), is cancelled.
            if (dwRejectType == 2 /* SERVER busy. */)
                return 200; // Retry the same call after 200 ms if server is busy.
            else
                return -1; // cancel the call
        }

        public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
        {
            // 2 (PENDINGMSG_WAITDEFPROCESS) lets the default processing handle messages that
            // arrive while a call is outstanding.
            return 2;
        }

        /// <summary>
        /// Handles the link's Click event, not LinkClicked, so no LinkLabel link data is used.
        /// </summary>
        private void llStarterKits_Click(object sender, EventArgs e)
        {
            try
            {
                // The shell opens the address in the default browser. If that throws, Internet
                // Explorer is tried, and only then is the error shown.
                Process.Start("http://vendor.example/examples/starterkit.aspx");
            }
            catch
            {
                try
                {
                    Process.Start("iexplore.exe", "http://vendor.example/examples/starterkit.aspx");
                }
                catch
                {
                    // Reached only after both launch attempts have thrown. The user gets the
                    // address in the message box.
                    MessageBox.Show("Unable to open web browser for url 'http://vendor.example/examples/starterkit.aspx", "ElreNix install wizard", MessageBoxButtons.OK, MessageBoxIcon.Error);                    
                }
            }
        }

        /// <summary>
        /// Same two-step browser fallback as llStarterKits_Click, with a different address.
        /// </summary>
        private void UnableToInstall_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://vendor.example/examples/unabletoinstall.aspx");
            }
            catch
            {
                try
                {
                    Process.Start("iexplore.exe", "http://vendor.example/examples/unabletoinstall.aspx");
                }
                catch
                {
                    // The error box is shown only after both launch attempts have failed.
                    MessageBox.Show("Unable to open web browser for url 'http://vendor.example/examples/unabletoinstall.aspx", "ElreNix install wizard", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Standard designer disposal pattern. The disposing flag is true when the call comes
        /// through Dispose() and false when it comes from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox3 starts hidden. Its four product boxes are still enabled and disabled by the
        /// master toggle, and their values are passed to InstallControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.VisualStudio = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.VisualStudioCmsVB = new CheckBox();
            this.VisualStudioShopVB = new CheckBox();
            this.VisualStudioShopCsharp = new CheckBox();
            this.VisualStudioCmsCSharp = new CheckBox();
            this.llStarterKits = new LinkLabel();
            this.VisualStudioVB = new CheckBox();
            this.VisualStudioCSharp = new CheckBox();
            this.Exit = new Button();
            this.Start = new Button();
            this.llElreNixDoc = new LinkLabel();
            this.groupBox2 = new GroupBox();
            this.llInstallationDirectory = new LinkLabel();
            this.installtionDesc = new GroupBox();
            this.lbinstallationDesc = new TextBox();
            this.pbInstallation = new ProgressBar();
            this.UnableToInstall = new LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.installtionDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // VisualStudio
            // 
            this.VisualStudio.AutoSize = true;
            this.VisualStudio.Location = new Point(6, 30);
            this.VisualStudio.Name = "VisualStudio";
            this.VisualStudio.Size = new Size(373, 17);
            this.VisualStudio.TabIndex = 0;
            this.VisualStudio.Text = "ElreNix ASP.NET Controls into Microsoft Visual Studio 2005/2008/2010";
            this.VisualStudio.UseVisualStyleBackColor = true;
            this.VisualStudio.CheckStateChanged += new EventHandler(this.VisualStudio_CheckStateChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.llStarterKits);
            this.groupBox1.Controls.Add(this.VisualStudioVB);
            this.groupBox1.Controls.Add(this.VisualStudioCSharp);
            this.groupBox1.Controls.Add(this.VisualStudio);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(383, 266);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Integrate ElreNix ASP.NET DataGrid";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.VisualStudioCmsVB);
            this.groupBox3.Controls.Add(this.VisualStudioShopVB);
            this.groupBox3.Controls.Add(this.VisualStudioShopCsharp);
            this.groupBox3.Controls.Add(this.VisualStudioCmsCSharp);
            this.groupBox3.Location = new Point(83, 101);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(291, 116);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ElreNix ASP.NET Products";
            this.groupBox3.Visible = false;
            // 
            // VisualStudioCmsVB
            // 
            this.VisualStudioCmsVB.AutoSize = true;
            this.VisualStudioCmsVB.Location = new Point(6, 91);
            this.VisualStudioCmsVB.Name = "VisualStudioCmsVB";
            this.VisualStudioCmsVB.Size = new Size(241, 17);
            this.VisualStudioCmsVB.TabIndex = 10;
            this.VisualStudioCmsVB.Text = "ElreNix ePublishing Solution for Visual Basic";
            this.VisualStudioCmsVB.UseVisualStyleBackColor = true;
            // 
            // VisualStudioShopVB
            // 
            this.VisualStudioShopVB.AutoSize = true;
            this.VisualStudioShopVB.Location = new Point(6, 43);
            this.VisualStudioShopVB.Name = "VisualStudioShopVB";
            this.VisualStudioShopVB.Size = new Size(247, 17);
            this.VisualStudioShopVB.TabIndex = 8;
            this.VisualStudioShopVB.Text = "ElreNix E-Commerce Solution for Visual Basic";
            this.VisualStudioShopVB.UseVisualStyleBackColor = true;
            // 
            // VisualStudioShopCsharp
            // 
            this.VisualStudioShopCsharp.AutoSize = true;
            this.VisualStudioShopCsharp.Location = new Point(6, 19);
            this.VisualStudioShopCsharp.Name = "VisualStudioShopCsharp";
            this.VisualStudioShopCsharp.Size = new Size(223, 17);
            this.VisualStudioShopCsharp.TabIndex = 7;
            this.VisualStudioShopCsharp.Text = "ElreNix E-Commerce Solution for Csharp";
            this.VisualStudioShopCsharp.UseVisualStyleBackColor = true;
            // 
            // VisualStudioCmsCSharp
            // 
            this.VisualStudioCmsCSharp.AutoSize = true;
            this.VisualStudioCmsCSharp.Location = new Point(6, 67);
            this.VisualStudioCmsCSharp.Name = "VisualStudioCmsCSharp";
            this.VisualStudioCmsCSharp.Size = new Size(217, 17);
            this.VisualStudioCmsCSharp.TabIndex = 9;
            this.VisualStudioCmsCSharp.Text = "ElreNix ePublishing Solution for Csharp";
            this.VisualStudioCmsCSharp.UseVisualStyleBackColor = true;
            // 
            // llStarterKits
            // 
            this.llStarterKits.AutoSize = true;
            this.llStarterKits.Cursor = Cursors.Default;
            this.llStarterKits.Location = new Point(234, 250);
            this.llStarterKits.Name = "llStarterKits";
            this.llStarterKits.Size = new Size(143, 13);
            this.llStarterKits.TabIndex = 6;
            this.llStarterKits.TabStop = true;
            this.llStarterKits.Text = "What is ElreNix starter kit ?";
            this.llStarterKits.Click += new EventHandler(this.llStarterKits_Click);
            // 
            // VisualStudioVB
            // 
            this.VisualStudioVB.AutoSize = true;
            this.VisualStudioVB.CheckAlign = ContentAlignment.TopLeft;
            this.VisualStudioVB.Checked = true;
            this.VisualStudioVB.CheckState = CheckState.Checked;
            this.VisualStudioVB.Location = new Point(45, 77);
            this.VisualStudioVB.Name = "VisualStudioVB";
            this.VisualStudioVB.Size = new Size(189, 17);
            this.VisualStudioVB.TabIndex = 3;
            this.VisualStudioVB.Text = "ElreNix starter kit for Visual Basic";
            this.VisualStudioVB.UseVisualStyleBackColor = true;
            // 
            // VisualStudioCSharp
            // 
            this.VisualStudioCSharp.AutoSize = true;
            this.VisualStudioCSharp.Checked = true;
            this.VisualStudioCSharp.CheckState = CheckState.Checked;
            this.VisualStudioCSharp.Location = new Point(45, 54);
            this.VisualStudioCSharp.Name = "VisualStudioCSharp";
            this.VisualStudioCSharp.Size = new Size(167, 17);
            this.VisualStudioCSharp.TabIndex = 2;
            this.VisualStudioCSharp.Text = "ElreNix starter kit for CSharp";
            this.VisualStudioCSharp.UseVisualStyleBackColor = true;
            // 
            // Exit
            // 
            this.Exit.DialogResult = DialogResult.Cancel;
            this.Exit.Location = new Point(624, 405);
            this.Exit.Name = "Exit";
            this.Exit.Size = new Size(75, 23);
            this.Exit.TabIndex = 3;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new EventHandler(this.Quit_Click);
            // 
            // Start
            // 
            this.Start.Location = new Point(442, 405);
            this.Start.Name = "Start";
            this.Start.Size = new Size(176, 23);
            this.Start.TabIndex = 4;
            this.Start.Text = "Start Visual Studio integration";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new EventHandler(this.Start_Click);
            // 
            // llElreNixDoc
            // 
            this.llElreNixDoc.AutoSize = true;
            this.llElreNixDoc.Location = new Point(6, 25);
            this.llElreNixDoc.Name = "llElreNixDoc";
            this.llElreNixDoc.Size = new Size(216, 13);
            this.llElreNixDoc.TabIndex = 5;
            this.llElreNixDoc.TabStop = true;
            this.llElreNixDoc.Text = "ElreNix ASP.NET DataGrid documentation";
            this.llElreNixDoc.Click += new EventHandler(this.llElreNixDoc_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.llInstallationDirectory);
            this.groupBox2.Controls.Add(this.llElreNixDoc);
            this.groupBox2.Location = new Point(12, 284);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(383, 67);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Installed documents and files";
            // 
            // llInstallationDirectory
            // 
            this.llInstallationDirectory.AutoSize = true;
            this.llInstallationDirectory.Location = new Point(6, 46);
            this.llInstallationDirectory.Name = "llInstallationDirectory";
            this.llInstallationDirectory.Size = new Size(267, 13);
            this.llInstallationDirectory.TabIndex = 7;
            this.llInstallationDirectory.TabStop = true;
            this.llInstallationDirectory.Text = "Open ElreNix ASP.NET DataGrid installation directory";
            this.llInstallationDirectory.Click += new EventHandler(this.llInstallationDirectory_Click);
            // 
            // installtionDesc
            // 
            this.installtionDesc.Controls.Add(this.lbinstallationDesc);
            this.installtionDesc.Controls.Add(this.pbInstallation);
            this.installtionDesc.Location = new Point(402, 13);
            this.installtionDesc.Name = "installtionDesc";
            this.installtionDesc.Size = new Size(295, 344);
            this.installtionDesc.TabIndex = 7;
            this.installtionDesc.TabStop = false;
            this.installtionDesc.Text = "Installation description";
            // 
            // lbinstallationDesc
            // 
            this.lbinstallationDesc.BorderStyle = BorderStyle.None;
            this.lbinstallationDesc.Location = new Point(7, 20);
            this.lbinstallationDesc.Multiline = true;
            this.lbinstallationDesc.Name = "lbinstallationDesc";
            this.lbinstallationDesc.ReadOnly = true;
            this.lbinstallationDesc.ScrollBars = ScrollBars.Vertical;
            this.lbinstallationDesc.Size = new Size(282, 289);
            this.lbinstallationDesc.TabIndex = 9;
            // 
            // pbInstallation
            // 
            this.pbInstallation.Location = new Point(6, 315);
            this.pbInstallation.Name = "pbInstallation";
            this.pbInstallation.Size = new Size(283, 23);
            this.pbInstallation.TabIndex = 8;
            // 
            // UnableToInstall
            // 
            this.UnableToInstall.AutoSize = true;
            this.UnableToInstall.Cursor = Cursors.Default;
            this.UnableToInstall.Location = new Point(439, 389);
            this.UnableToInstall.Name = "UnableToInstall";
            this.UnableToInstall.Size = new Size(260, 13);
            this.UnableToInstall.TabIndex = 8;
            this.UnableToInstall.TabStop = true;
            this.UnableToInstall.Text = "Help needed: Visual Studio 2005 / 2008 not detected";
            this.UnableToInstall.Click += new EventHandler(this.UnableToInstall_Click);
            // 
            // Status
            // 
            this.AcceptButton = this.Start;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Exit;
            this.ClientSize = new Size(719, 438);
            this.Controls.Add(this.UnableToInstall);
            this.Controls.Add(this.installtionDesc);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(725, 466);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(725, 466);
            this.Name = "Status";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "ElreNix ASP.NET DataGrid Setup";
            this.Load += new EventHandler(this.Status_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.installtionDesc.ResumeLayout(false);
            this.installtionDesc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
