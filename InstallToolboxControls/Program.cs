/*
 * Installs and removes a toolbox tab of components and a set of project template zips for one
 * Visual Studio version at a time. Each step is reported by appending a line to a TextBox the
 * caller passes in. The public methods take a version number, which picks both the DTE ProgID and
 * the per-user registry key, and a title, which is used in messages and in the default templates
 * folder. InstallControl starts Visual Studio through COM automation, opens a throwaway project,
 * rebuilds the tab, and then copies each selected zip from beside the executable into the user's
 * project templates folder. UninstallControl undoes both parts using the same tab name and folder
 * lookup. The class is also a COM message filter, so while Register is in effect, calls that a
 * busy Visual Studio rejects are retried.
 */
using EnvDTE;
using EnvDTE80;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Process = System.Diagnostics.Process;

namespace InstallToolboxControls
{
    /// <summary>
    /// Implements IOleMessageFilter so an instance can be handed to CoRegisterMessageFilter. The
    /// install and uninstall methods hold no state between calls, so one instance can serve both.
    /// </summary>
    internal class Program : IOleMessageFilter
    {
        /// <summary>
        /// Returns an HRESULT, which Register and Revoke discard. The out parameter receives
        /// whichever filter was registered before on the calling thread.
        /// </summary>
        [DllImport("ole32.dll")]
        private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);

        /// <summary>
        /// A single-threaded apartment is needed for Windows Forms and for CoRegisterMessageFilter,
        /// which only accepts filters on STA threads.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // EnableVisualStyles and SetCompatibleTextRenderingDefault must run before any control
            // or window is created. The second one throws InvalidOperationException if a window
            // already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the QuataDor.Status form closes, and the process ends when Main
            // returns.
            Application.Run(new QuataDor.Status());
        }

        /// <summary>
        /// Returns true as soon as any running process has a main module file named devenv.exe,
        /// compared case-insensitively. It returns false when none matches.
        /// </summary>
        public bool DetectVisualStudio()
        {
            foreach (Process p in Process.GetProcesses())
            {
                // Reading MainModule throws for processes this one may not inspect, for example
                // system processes or ones with a different bitness. The empty catch skips those
                // processes, so they count as not Visual Studio.
                try
                {
                    if (p != null && p.MainModule != null)
                    {
                        string fileName = Path.GetFileName(p.MainModule.FileName);
                        if (string.Compare(fileName, "devenv.exe", true) == 0)
                        {
                            return true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return false;
        }


        /// <summary>
        /// The six flags choose which template zips to copy. The toolbox tab is always attempted
        /// first when ElreNix.dll is present. If Visual Studio cannot be started, the method
        /// returns before any template is looked at.
        /// </summary>
        public void InstallControl(TextBox lbinstallationDesc, bool starterkitCSharp, bool starterkitVB, bool shopCSharp, bool shopVB, bool cmsCSharp, bool cmsVB, string title, int version)
        {
            // This is the folder of the running assembly, with no trailing backslash. All zips and
            // ElreNix.dll are expected beside the executable, and each path adds its own
            // separator.
            string deployDir = GetType().Assembly.Location.Substring(0, GetType().Assembly.Location.LastIndexOf('\\'));
            // Kept outside the try so the catch can tell whether a Visual Studio instance is still
            // held and must be released.
            DTE DTE = null;

            try
            {
                //Install ElreNix Control
                if (File.Exists(deployDir + "\\" + "ElreNix.dll"))
                {
                    // The ProgID is built from the version number. For example, version 10 gives
                    // "VisualStudio.DTE.10.0". A null type means that version is not registered on
                    // this machine.
                    Type comType = Type.GetTypeFromProgID(string.Format("VisualStudio.DTE.{0}.0", version));
                    if (comType == null)
                    {
                        lbinstallationDesc.Text += string.Format("\r\nUnable to detect Microsoft Visual Studio {0}, installation for Visual Studio {1} is stopped.", title, title);
                        // This return leaves the whole method, so no template zip is copied either
                        // when this Visual Studio version is missing.
                        return;
                    }

                    // The true argument lets Activator use a non-public default constructor. For a
                    // COM type this starts a separate Visual Studio process, which the method
                    // drives through the returned DTE.
                    DTE = (DTE)Activator.CreateInstance(comType, true);
                    if (DTE == null)
                    {
                        lbinstallationDesc.Text += string.Format("\r\nUnable to create an instance of Microsoft Visual Studio {0} for installation, installation for Visual Studio {1} is stopped.", title, title);
                        return;
                    }

                    // GetTempFileName creates an empty file under the temp folder and returns its
                    // full name. Only its base name is kept, for a unique project folder name.
                    string dummyfile = Path.GetFileNameWithoutExtension(Path.GetTempFileName());
                    // GetTempPath ends with a backslash, so plain concatenation forms a folder
                    // path. For example, temp path "...\Temp\" and file "tmpAB12.tmp" give
                    // "...\Temp\tmpAB12".
                    string dummyProjBasePath = string.Format("{0}{1}", Path.GetTempPath(), dummyfile);
                    // The as cast yields null if the solution object does not support Solution2.
                    // In that case no project is opened or closed, and the toolbox work still goes
                    // ahead.
                    Solution2 sln = DTE.Solution as Solution2;

                    // Open a dummy project in VS, chose a C# Windows App project to load dummy project, in order to obtain a component tab
                    string TempPath = "";

                    if (sln != null)
                    {
                        // Looks up the C# Windows application template by file name and language.
                        // AddFromTemplate then creates the project "dummyproj" in the temp folder;
                        // false adds it to the open solution rather than replacing it.
                        TempPath = sln.GetProjectTemplate("WindowsApplication.zip", "Csharp");
                        sln.AddFromTemplate(TempPath, dummyProjBasePath, "dummyproj", false);
                    }


                    //=============================
                    //  Install control
                    // ============================

                    Window w = DTE.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
                    // The toolbox window's Object property exposes the ToolBox automation object
                    // whose tabs are edited below.
                    ToolBox box = (ToolBox)w.Object;
                    // The tab lookup is case-insensitive. An existing tab is deleted before a new
                    // one is added, so running the install again replaces the tab instead of
                    // adding a second "ElreNix controls" tab.
                    ToolBoxTab tab = GetToolBoxTab(box.ToolBoxTabs, "ElreNix controls");
                    if (tab != null)
                    {
                        tab.Activate();
                        tab.Delete();
                    }

                    // The new tab has the same name that GetToolBoxTab and UninstallControl search
                    // for. The name must stay in step with those lookups.
                    tab = box.ToolBoxTabs.Add("ElreNix controls");
                    tab.Activate();

                    // vsToolBoxItemFormatDotNETComponent treats the path as an assembly file and
                    // adds the components it contains. ElreNix.dll must stay in the setup folder
                    // for the toolbox entry to resolve.
                    tab.ToolBoxItems.Add("ElreNix", deployDir + "\\" + "ElreNix.dll", vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);

                    //Close the soluton, just open dummy project
                    if (sln != null)
                    {
                        // False closes the solution without saving, so the temporary project is
                        // not written back.
                        sln.Close(false);
                    }

                    lbinstallationDesc.Text += string.Format("\r\nElreNix controls installed into Visual Studio {0} Toolbox.", title);
                    // Released here on success, and then set to null so the catch does not release
                    // the same object a second time.
                    Marshal.ReleaseComObject(DTE);
                    DTE = null;
                }
                else
                {
                    // A missing DLL skips only the toolbox part. The template blocks below still
                    // run, which is also the only path where templates are copied without starting
                    // Visual Studio.
                    lbinstallationDesc.Text += "\r\nElreNix.dll file not found. ElreNix controls not installed.";
                }

                //========================================
                //
                //Install 'ElreNix starter kit for Csharp'
                //
                //========================================
                if (starterkitCSharp == true)
                {   
                    // Each template block follows the same pattern. It checks that the zip sits
                    // beside the executable, finds the templates folder, creates the folder if
                    // needed, removes an older copy and copies the zip in. Each block appends one
                    // line to the log whether it succeeds or fails.
                    if (File.Exists(deployDir + "\\" + "ElreNix starter kit for CSharp.zip"))
                    {

                        // Registry.GetValue returns null when the key itself is missing, and the
                        // default path when the key exists but the value does not. For version 10
                        // and title "2010" the default is the Documents folder plus "\Visual
                        // Studio 2010\Templates\ProjectTemplates". The as cast also gives null for
                        // a non-string value.
                        string personalList = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\" + version + ".0", "UserProjectTemplatesLocation", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + string.Format("\\Visual Studio {0}\\Templates\\ProjectTemplates", title)) as string;
                        if (personalList != null)
                        {
                            string path1 = deployDir + "\\" + "ElreNix starter kit for CSharp.zip";

                            // CreateDirectory also builds any missing parent folders, so a fresh
                            // default path under Documents works.
                            if (!Directory.Exists(personalList))
                            {
                                Directory.CreateDirectory(personalList);
                            }

                            // The Substring keeps the leading backslash of the file name. The
                            // joined target is therefore the folder, two backslashes and the zip
                            // name. The same joined string is used for the check, the delete and
                            // the copy.
                            if (File.Exists(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\'))) == true)
                            {
                                File.Delete(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')));
                            }

                            // The overwrite flag of true would also replace an existing file, and
                            // the earlier delete clears it first. The zip is copied as is, not
                            // unpacked.
                            File.Copy(path1, personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')), true);
                            lbinstallationDesc.Text += string.Format("\r\n'ElreNix starter kit for CSharp' installed into Visual Studio {0}.", title);
                        }
                        else
                        {
                            // Reached only when the version's registry key is missing or holds a
                            // non-string value, because otherwise GetValue supplies the default
                            // folder.
                            lbinstallationDesc.Text += string.Format("\r\nUser templates location for Visual Studio {0} - C# not found. Templates not installed.", title);
                        }

                    }
                    else
                    {
                        lbinstallationDesc.Text += "\r\n'ElreNix starter kit CSharp.zip' file not found. ElreNix starter kit not installed.";
                    }
                }

                //========================================
                //
                //Install 'ElreNix starter kit for VB'
                //
                //========================================

                if (starterkitVB == true)
                {
                    // Same steps as the C# starter kit, with the source path built by
                    // string.Format. Both forms produce deployDir, a backslash and the file name.
                    if (File.Exists(string.Format("{0}\\ElreNix starter kit for Visual Basic.zip", deployDir)))
                    {

                        // Every block repeats this lookup with the same key, value name and
                        // default, so all selected templates land in one folder.
                        string personalList = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\" + version + ".0", "UserProjectTemplatesLocation", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Visual Studio " + title + "\\Templates\\ProjectTemplates") as string;
                        if (personalList != null)
                        {
                            string path1 = string.Format("{0}\\ElreNix starter kit for Visual Basic.zip", deployDir);

                            if (!Directory.Exists(personalList))
                            {
                                Directory.CreateDirectory(personalList);
                            }

                            if (File.Exists(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\'))) == true)
                            {
                                File.Delete(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')));
                            }

                            File.Copy(path1, personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')), true);
                            lbinstallationDesc.Text += "\r\n'ElreNix starter kit for Visual Basic' installed into Visual Studio " + title + ".";
                        }
                        else
                        {
                            lbinstallationDesc.Text += "\r\nUser templates location for Visual Studio " + title + " - Visual Basic not found. Templates not installed.";
                        }

                    }
                    else
                    {
                        lbinstallationDesc.Text += "\r\n'ElreNix starter kit for Visual Basic.zip' file not found. ElreNix starter kit not installed.";
                    }
                }

                //==================================
                //
                //Install 'ElreNix Shop for CSharp'
                //
                //==================================
                if (shopCSharp == true)
                {
                    // Same steps as the starter kit blocks, for the C# shop zip.
                    if (File.Exists(deployDir + "\\" + "ElreNix Shop for CSharp.zip"))
                    {

                        // Same registry key and default folder as the other template blocks.
                        string personalList = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\" + version + ".0", "UserProjectTemplatesLocation", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Visual Studio " + title + "\\Templates\\ProjectTemplates") as string;
                        if (personalList != null)
                        {
                            string path1 = deployDir + "\\" + "ElreNix Shop for CSharp.zip";

                            if (!Directory.Exists(personalList))
                            {
                                Directory.CreateDirectory(personalList);
                            }

                            if (File.Exists(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\'))) == true)
                            {
                                File.Delete(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')));
                            }

                            File.Copy(path1, personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')), true);
                            lbinstallationDesc.Text += "\r\n'ElreNix Shop for CSharp' installed into Visual Studio " + title + ".";
                        }
                        else
                        {
                            lbinstallationDesc.Text += string.Format("\r\nUser templates location for Visual Studio {0} - ElreNix Shop for CSharp not found. Templates not installed.", title);
                        }

                    }
                    else
                    {
                        lbinstallationDesc.Text += "\r\n'ElreNix Shop for CSharp.zip' file not found. ElreNix starter kit not installed.";
                    }
                }

                //=======================================
                //
                //Install 'ElreNix Shop for Visual Basic'
                //
                //=======================================
                if (shopVB == true)
                {
                    // Same steps for the Visual Basic shop zip.
                    if (File.Exists(deployDir + "\\" + "ElreNix Shop for Visual Basic.zip"))
                    {
                        // The key is built with string.Format here, and it gives the same text as
                        // the concatenation in the other blocks. For example, version 10 gives
                        // "...\VisualStudio\10.0".
                        string personalList = Registry.GetValue(string.Format("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\{0}.0", version), "UserProjectTemplatesLocation", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Visual Studio " + title + "\\Templates\\ProjectTemplates") as string;
                        if (personalList != null)
                        {
                            string path1 = deployDir + "\\" + "ElreNix Shop for Visual Basic.zip";

                            if (!Directory.Exists(personalList))
                            {
                                Directory.CreateDirectory(personalList);
                            }

                            if (File.Exists(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\'))) == true)
                            {
                                File.Delete(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')));
                            }

                            File.Copy(path1, personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')), true);
                            lbinstallationDesc.Text += "\r\n'ElreNix Shop for Visual Basic' installed into Visual Studio " + title + ".";
                        }
                        else
                        {
                            lbinstallationDesc.Text += "\r\nUser templates location for Visual Studio " + title + " - ElreNix Shop for Visual Basic not found. Templates not installed.";
                        }

                    }
                    else
                    {
                        lbinstallationDesc.Text += "\r\n'ElreNix Shop for Visual Basic.zip' file not found. ElreNix starter kit not installed.";
                    }
                }

                //==================================
                //
                //Install 'ElreNix Cms for CSharp'
                //
                //==================================
                if (cmsCSharp == true)
                {
                    // Same steps for the C# Cms zip.
                    if (File.Exists(deployDir + "\\" + "ElreNix Cms for CSharp.zip"))
                    {

                        // Same lookup as above; a null result only logs a message and leaves the
                        // remaining blocks to run.
                        string personalList = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\" + version + ".0", "UserProjectTemplatesLocation", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Visual Studio " + title + "\\Templates\\ProjectTemplates") as string;
                        if (personalList != null)
                        {
                            string path1 = deployDir + "\\" + "ElreNix Cms for CSharp.zip";

                            if (!Directory.Exists(personalList))
                            {
                                Directory.CreateDirectory(personalList);
                            }

                            if (File.Exists(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\'))) == true)
                            {
                                File.Delete(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')));
                            }

                            File.Copy(path1, personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')), true);
                            lbinstallationDesc.Text += "\r\n'ElreNix Cms for CSharp' installed into Visual Studio " + title + ".";
                        }
                        else
                        {
                            lbinstallationDesc.Text += "\r\nUser templates location for Visual Studio " + title + " - ElreNix Cms for CSharp not found. Templates not installed.";
                        }

                    }
                    else
                    {
                        lbinstallationDesc.Text += "\r\n'ElreNix Cms for CSharp.zip' file not found. ElreNix starter kit not installed.";
                    }
                }

                //=======================================
                //
                //Install 'ElreNix Cms for Visual Basic'
                //
                //=======================================

                if (cmsVB == true)
                {
                    // Same steps for the Visual Basic Cms zip, the last of the six template
                    // blocks.
                    if (File.Exists(deployDir + "\\" + "ElreNix Cms for Visual Basic.zip"))
                    {
                        // Same registry key and default templates folder as the other five blocks.
                        string personalList = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\" + version + ".0", "UserProjectTemplatesLocation", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Visual Studio " + title + "\\Templates\\ProjectTemplates") as string;
                        if (personalList != null)
                        {
                            string path1 = deployDir + "\\" + "ElreNix Cms for Visual Basic.zip";

                            if (!Directory.Exists(personalList))
                            {
                                Directory.CreateDirectory(personalList);
                            }

                            if (File.Exists(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\'))) == true)
                            {
                                File.Delete(personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')));
                            }

                            File.Copy(path1, personalList + "\\" + path1.Substring(path1.LastIndexOf('\\')), true);
                            lbinstallationDesc.Text += "\r\n'ElreNix Cms for Visual Basic' installed into Visual Studio " + title + ".";
                        }
                        else
                        {
                            lbinstallationDesc.Text += string.Format("\r\nUser templates location for Visual Studio {0} - ElreNix Cms for Visual Basic not found. Templates not installed.", title);
                        }

                    }
                    else
                    {
                        lbinstallationDesc.Text += "\r\n'ElreNix Cms for Visual Basic.zip' file not found. ElreNix starter kit not installed.";
                    }
                }


            }
            catch (Exception ex)
            {
                // An exception stops every template that was not yet copied. Steps that already
                // finished remain in place and their lines remain in the log. A Visual Studio
                // instance that is still held is released, so it does not stay running.
                lbinstallationDesc.Text += "\r\nError during installation, error reason:" + ex.Message;
                // DTE is non-null here only when the failure happened after Visual Studio was
                // started and before the release on the success path.
                if (DTE != null)
                    Marshal.ReleaseComObject(DTE);
            }
        }

        public void UninstallControl(TextBox lbinstallationDesc, string title, int version)
        {
            // The same ProgID scheme as the install path, so version selects both the Visual
            // Studio instance and the registry key. A version that is not registered gives a null
            // type, and then no instance, which is reported as not found below.
            Type comType = Type.GetTypeFromProgID("VisualStudio.DTE." + version + ".0");
            // Starts a new Visual Studio process in the same way as the install path. The null
            // check below also covers a type that is not registered.
            DTE DTE = comType == null ? null : (DTE)Activator.CreateInstance(comType, true);

            if (DTE == null)
            {
                lbinstallationDesc.Text += string.Format("\r\nMicrosoft Visual Studio {0} is not found.", title);
                return;
            }

            //Remove ElreNix
            Window w = DTE.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
            // With no toolbox window the method ends here, before any template file is checked.
            if (w == null)
                return;
            ToolBox box = (ToolBox)w.Object;
            // The case-insensitive lookup matches the tab the install created. When no tab is
            // found, nothing is deleted and nothing is logged.
            ToolBoxTab tab = GetToolBoxTab(box.ToolBoxTabs, "ElreNix controls");
            if (tab != null)
            {
                tab.Activate();
                tab.Delete();
                lbinstallationDesc.Text = lbinstallationDesc.Text + "\r\nDeleted ElreNix controls from Visual Studio " + title;

            }

            // The same registry lookup and default folder as the install path. Uninstall therefore
            // removes files only from the folder that install would have written to. A null means
            // this version has no key for the current user, so install wrote no templates either.
            string personalList = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\VisualStudio\\" + version + ".0", "UserProjectTemplatesLocation", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Visual Studio " + title + "\\Templates\\ProjectTemplates")?.ToString();
            if (personalList == null)
            {
                lbinstallationDesc.Text += string.Format("\r\nUser templates location for Visual Studio {0} not found. Templates not removed.", title);
                // Released before the early return, because no further automation calls follow.
                Marshal.ReleaseComObject(DTE);
                return;
            }

            //Remove ElreNix starter kit  for Csharp
            String filename = "C:\\ElreNix starter kit for Csharp.zip";
            // Each removal is independent: a missing file is skipped without a message, and the
            // next name is still checked.
            if (File.Exists(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\'))) == true)
            {
                File.Delete(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\')));
                lbinstallationDesc.Text = lbinstallationDesc.Text + "\r\nDeleted 'ElreNix starter kit for Csharp' for Visual Studio " + title;
            }
            //Remove ElreNix starter kit  for Visual Basic
            filename = "C:\\ElreNix starter kit for Visual Basic.zip";
            if (File.Exists(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\'))) == true)
            {
                File.Delete(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\')));
                lbinstallationDesc.Text = lbinstallationDesc.Text + "\r\nDeleted 'ElreNix starter kit for Visual Basic' for Visual Studio " + title;
            }
            //Remove ElreNix shop  for Csharp
            filename = "C:\\ElreNix Shop for CSharp.zip";
            if (File.Exists(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\'))) == true)
            {
                File.Delete(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\')));
                lbinstallationDesc.Text = lbinstallationDesc.Text + "\r\nDeleted 'ElreNix Shop for CSharp' for Visual Studio " + title;
            }
            //Remove ElreNix shop  for Visual Basic
            filename = "C:\\ElreNix Shop for Visual Basic.zip";
            if (File.Exists(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\'))) == true)
            {
                File.Delete(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\')));
                lbinstallationDesc.Text = lbinstallationDesc.Text + "\r\nDeleted 'ElreNix Shop for Visual Basic' for Visual Studio " + title;
            }
            //Remove ElreNix Cms  for Csharp
            filename = "C:\\ElreNix Cms for CSharp.zip";
            if (File.Exists(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\'))) == true)
            {
                File.Delete(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\')));
                lbinstallationDesc.Text = lbinstallationDesc.Text + "\r\nDeleted 'ElreNix Cms for CSharp' for Visual Studio " + title;
            }
            //Remove ElreNix Cms  for Visual Basic
            filename = "C:\\ElreNix Cms for Visual Basic.zip";
            if (File.Exists(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\'))) == true)
            {
                File.Delete(personalList + "\\" + filename.Substring(filename.LastIndexOf('\\')));
                lbinstallationDesc.Text = lbinstallationDesc.Text + "\r\nDeleted 'ElreNix Cms for Visual Basic' for Visual Studio " + title;
            }
            // Released once all six checks have run; the toolbox deletion above needs no separate
            // cleanup.
            Marshal.ReleaseComObject(DTE);
        }


        /// <summary>
        /// Linear search that returns the first tab whose name matches when both are lowered with
        /// the current culture, or null when none matches. An empty tab collection returns null
        /// without reading tabName.
        /// </summary>
        public static ToolBoxTab GetToolBoxTab(ToolBoxTabs tabs, string tabName)
        {
            foreach (ToolBoxTab tab in tabs)
            {
                if (tab.Name.ToLower() == tabName.ToLower())
                {
                    return tab;
                }
            }
            return null;
        }

        /// <summary>
        /// Installs this object as the COM message filter for the calling thread. The previous
        /// filter is discarded, so Revoke clears the filter rather than restoring the earlier one.
        /// </summary>
        public void Register()
        {
            IOleMessageFilter oldFilter;
            CoRegisterMessageFilter(this, out oldFilter);
        }

        /// <summary>
        /// Passing null removes the thread's message filter, after which rejected COM calls are no
        /// longer retried by this class.
        /// </summary>
        public void Revoke()
        {
            IOleMessageFilter oldFilter;
            CoRegisterMessageFilter(null, out oldFilter);
        }

        #region IOleMessageFilter Members

        /// <summary>
        /// Returning 0 (SERVERCALL_ISHANDLED) accepts every incoming call, whatever its type or
        /// caller.
        /// </summary>
        public int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            return 0;
        }

        /// <summary>
        /// COM reads a negative return as cancel, a value from 0 to 99 as retry at once, and 100 or
        /// more as the number of milliseconds to wait before retrying.
        /// </summary>
        public int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
        {
            // Thread call was refused, try again.
            if (dwRejectType == 2) // SERVERCALL_RETRYLATER
            {
                // For a busy Visual Studio that keeps answering retry-later, the call is tried
                // again every 200 ms with no limit on the number of attempts.
                return 200;// Retry after 200 ms
            }
            // Too busy; cancel call.
            return -1;
        }

        public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
        {
            // Lets default processing handle pending messages while an outgoing call waits, so the
            // caller's thread keeps receiving messages during long automation calls.
            return 2; // PENDINGMSG_WAITDEFPROCESS;
        }

        #endregion
    }
}
