/*
 * Collects a snapshot of OS, drive, display, input panel, memory and time zone details as
 * name/value pairs and shows them in a Resco list that can be filtered by name. Initialize must
 * come first: it stores the host form and input panel, which CreateDataForList reads, then builds
 * the master list and calls ReloadData. ReloadData picks the entries to show into
 * CurrentlyDisplayedList and asks the list to load rows manually. advancedList1_RowAdding then
 * builds each row by index from that list. A resize rebuilds everything, and RetrieveInfoForSaving
 * turns the whole unfiltered master list into text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Runtime.InteropServices;
using OpenNETCF.WindowsCE;
using Resco.Controls.AdvancedList;
using OpenNETCF.IO;

namespace FenneRel
{
    public partial class MyEnvironment : UserControl
    {
        /// <summary>
        /// One list entry; name fills the first cell of the row template and value the second.
        /// </summary>
        public struct NameValueList
        {
            public string name;
            public string value;
            /// <summary>
            /// n becomes the name and c the value.
            /// </summary>
            public NameValueList(string n, string c)
            {
                name = n;
                value = c;
            }
        }

        public MyEnvironment()
        {
            InitializeComponent();
        }
        private Form _form;
        /// <summary>
        /// Guards ReloadData and the resize handler, since designer-wired events can fire before
        /// Initialize has supplied _form and inputPanel1.
        /// </summary>
        private bool ControlInitialized = false;
        /// <summary>
        /// Set by ScaleControl and read only when the Display entry is built.
        /// </summary>
        private bool ScreenVGA = false;
        InputPanel inputPanel1;
        /// <summary>
        /// Every collected entry, unfiltered; replaced with a new list on each CreateDataForList
        /// call.
        /// </summary>
        private ArrayList MasterNameValueListMain;
        /// <summary>
        /// With an empty filter this is the same instance as the master list; otherwise a new list
        /// holding only the matching entries.
        /// </summary>
        private ArrayList CurrentlyDisplayedList;

        /// <summary>
        /// Both fields and the flag are set before CreateDataForList, because that method
        /// dereferences _form and inputPanel1.
        /// </summary>
        public void Initialize(Form frm, InputPanel inputPanel1)
        {
            _form = frm;
            this.inputPanel1 = inputPanel1;
            ControlInitialized = true;
            CreateDataForList();
            ReloadData();
        }

        private void FilterTextBox_TextChanged(object sender, EventArgs e)
        {
            ReloadData();
        }

        /// <summary>
        /// Does nothing until Initialize has run. The filter matches the name only, as an ordinal
        /// case-insensitive substring, so "drive" keeps "Drive 1 root path: ..." but drops entries
        /// that mention drives only in their value.
        /// </summary>
        private void ReloadData()
        {
            if (ControlInitialized == true)
            {
                Utilities.ShowWaitCursor(true);
                if (FilterTextBox.Text == "")
                    CurrentlyDisplayedList = MasterNameValueListMain;
                else
                {
                    CurrentlyDisplayedList = new ArrayList();
                    string FilterText = FilterTextBox.Text;
                    foreach (NameValueList entry in MasterNameValueListMain)
                    {
                        if (entry.name.IndexOf(FilterText, StringComparison.OrdinalIgnoreCase) >= 0)
                            CurrentlyDisplayedList.Add(entry);
                    }
                }
                // Old rows are dropped so the list is rebuilt entirely from
                // CurrentlyDisplayedList.
                advancedList1.DataRows.Clear();
                Utilities.ShowWaitCursor(false);
                advancedList1.DelayLoad = true;
                advancedList1.LoadDataManually();
                // Focus goes back to the filter box so typing can continue after each refresh.
                FilterTextBox.Focus();
            }
        }

        /// <summary>
        /// Any horizontal scale factor other than 1 marks the screen as VGA. For example, a 192 dpi
        /// screen against the designer's 96 dpi AutoScaleDimensions gives a factor of 2. The flag
        /// is never reset to false.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (factor.Width != 1)
                ScreenVGA = true;
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Called once per requested row index. An index at or beyond the count of
        /// CurrentlyDisplayedList gets no row and the request is cancelled.
        /// </summary>
        private void advancedList1_RowAdding(object sender, RowAddingEventArgs e)
        {
            if (e.RowIndex < CurrentlyDisplayedList.Count)
            {
                NameValueList entry = (NameValueList)CurrentlyDisplayedList[e.RowIndex];
                Row row = new Row();
                row.StringData = new string[] { entry.name, entry.value };
                // Both indexes are 0, the only template the designer adds, with the name cell on
                // top and the value cell below.
                row.TemplateIndex = 0;
                row.SelectedTemplateIndex = 0;
                e.Row = row;
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Rebuilds the master list from scratch on each call, so a second call replaces, rather
        /// than appends to, the earlier data.
        /// </summary>
        private void CreateDataForList()
        {
            MasterNameValueListMain = new ArrayList();
            MasterNameValueListMain.Add(new NameValueList("OSVersion.Version", Environment.OSVersion.Version.ToString()));
            MasterNameValueListMain.Add(new NameValueList("OSVersion.Platform", Environment.OSVersion.Platform.ToString()));
            MasterNameValueListMain.Add(new NameValueList("CLR Version", Environment.Version.ToString()));
            // Drive numbering starts at 1, so the second drive yields the name "Drive 2 root path:
            // " followed by its root directory.
            int Counter=1;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // The three byte counts are joined with "\n\r" in one value; the value cell's
                // AutoHeight setting lets such multi-line text take more room.
                MasterNameValueListMain.Add(new NameValueList("Drive " + Counter.ToString() + " root path: " + drive.RootDirectory.FullName.ToString(), "Total Size (Bytes): " + FormatNumber(drive.TotalSize) + "\n\rTotal Free Space: " + FormatNumber(drive.TotalFreeSpace) + "\n\rAvailable Free Space: " + FormatNumber(drive.AvailableFreeSpace)));
                Counter++;
            }
            MasterNameValueListMain.Add(new NameValueList("SpecialFolder.ApplicationData", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).ToString()));
            MasterNameValueListMain.Add(new NameValueList("SpecialFolder.Personal", Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString()));
            MasterNameValueListMain.Add(new NameValueList("SpecialFolder.Programs", Environment.GetFolderPath(Environment.SpecialFolder.Programs).ToString()));
            MasterNameValueListMain.Add(new NameValueList("SpecialFolder.StartMenu", Environment.GetFolderPath(Environment.SpecialFolder.StartMenu).ToString()));
            MasterNameValueListMain.Add(new NameValueList("SpecialFolder.Startup", Environment.GetFolderPath(Environment.SpecialFolder.Startup).ToString()));

            MasterNameValueListMain.Add(new NameValueList("Screen Width", Utilities.GetSystemMetrics(Utilities.SM_CXSCREEN).ToString()));
            MasterNameValueListMain.Add(new NameValueList("Screen Height", Utilities.GetSystemMetrics(Utilities.SM_CYSCREEN).ToString()));
            // Reflects whatever ScaleControl has set by the time this runs.
            MasterNameValueListMain.Add(new NameValueList("Display", ScreenVGA == true ? "VGA" : "QVGA"));
            // These bounds come from the form passed to Initialize, so a resize that rebuilds the
            // list picks up its current size.
            MasterNameValueListMain.Add(new NameValueList(".NET Form.Width Screen", _form.Width.ToString()));
            MasterNameValueListMain.Add(new NameValueList(".NET Form.Height Screen", _form.Height.ToString()));
            MasterNameValueListMain.Add(new NameValueList("Form.Bounds x,y,width,height", _form.Bounds.X.ToString() + " " + _form.Bounds.Y.ToString() + " " + _form.Bounds.Width.ToString() + " " + _form.Bounds.Height.ToString()));
            MasterNameValueListMain.Add(new NameValueList("Screen.PrimaryScreen.Bounds x,y,width,height", Screen.PrimaryScreen.Bounds.X.ToString() + " " + Screen.PrimaryScreen.Bounds.Y.ToString() + " " + Screen.PrimaryScreen.Bounds.Width.ToString() + " " + Screen.PrimaryScreen.Bounds.Height.ToString()));
            MasterNameValueListMain.Add(new NameValueList("Screen.PrimaryScreen.WorkingArea x,y,width,height", Screen.PrimaryScreen.WorkingArea.X.ToString() + " " + Screen.PrimaryScreen.WorkingArea.Y.ToString() + " " + Screen.PrimaryScreen.WorkingArea.Width.ToString() + " " + Screen.PrimaryScreen.WorkingArea.Height.ToString()));
            MasterNameValueListMain.Add(new NameValueList("InputPanel.VisibleDesktop x,y,width,height", inputPanel1.VisibleDesktop.X.ToString() + " " + inputPanel1.VisibleDesktop.Y.ToString() + " " + inputPanel1.VisibleDesktop.Width.ToString() + " " + inputPanel1.VisibleDesktop.Height.ToString()));
            MasterNameValueListMain.Add(new NameValueList("InputPanel.Bounds x,y,width,height", inputPanel1.Bounds.X.ToString() + " " + inputPanel1.Bounds.Y.ToString() + " " + inputPanel1.Bounds.Width.ToString() + " " + inputPanel1.Bounds.Height.ToString()));
            MasterNameValueListMain.Add(new NameValueList("InputPanel.CurrentInputMethod.Name", inputPanel1.CurrentInputMethod.Name.ToString()));
            MasterNameValueListMain.Add(new NameValueList("InputPanel.CurrentInputMethod.Clsid", inputPanel1.CurrentInputMethod.Clsid.ToString()));
            // Reset so input methods are named from "InputMethod1" upward, independent of the
            // drive count.
            Counter = 1;
            foreach (InputMethod InputMethod in inputPanel1.InputMethods)
            {
                MasterNameValueListMain.Add(new NameValueList("InputMethod" + Counter.ToString(), InputMethod.Name.ToString() + " " + InputMethod.Clsid.ToString()));
                Counter++;
            }
            MasterNameValueListMain.Add(new NameValueList("SystemInformation.MenuHeight", SystemInformation.MenuHeight.ToString()));
            MasterNameValueListMain.Add(new NameValueList("SystemInformation.BorderSize.Height", SystemInformation.BorderSize.Height.ToString()));
            MasterNameValueListMain.Add(new NameValueList("SystemInformation.BorderSize.Width", SystemInformation.BorderSize.Width.ToString()));
            MasterNameValueListMain.Add(new NameValueList("SystemInformation.DoubleClickTime", SystemInformation.DoubleClickTime.ToString()));

            MasterNameValueListMain.Add(new NameValueList("Device ID", DeviceManagement.GetDeviceID()));
            MasterNameValueListMain.Add(new NameValueList("Device GUID", Convert.ToString(DeviceManagement.GetDeviceGuid())));
            MasterNameValueListMain.Add(new NameValueList("Platform Name", DeviceManagement.PlatformName.ToString()));
            MasterNameValueListMain.Add(new NameValueList("OEM Info", DeviceManagement.OemInfo.ToString()));
            MasterNameValueListMain.Add(new NameValueList("Processor Architecture", DeviceManagement.SystemInformation.ProcessorArchitecture.ToString()));
            MasterNameValueListMain.Add(new NameValueList("Processor Type", DeviceManagement.SystemInformation.ProcessorType.ToString()));
            MasterNameValueListMain.Add(new NameValueList("Total Physical Memory (Bytes)", FormatNumber(MemoryManagement.TotalPhysicalMemory)));
            MasterNameValueListMain.Add(new NameValueList("Total Virtual Memory (Bytes)", FormatNumber(MemoryManagement.TotalVirtualMemory)));
            MasterNameValueListMain.Add(new NameValueList("Available Physical Memory (Bytes)", FormatNumber(MemoryManagement.AvailablePhysicalMemory)));
            MasterNameValueListMain.Add(new NameValueList("Available Virtual Memory (Bytes)", FormatNumber(MemoryManagement.AvailableVirtualMemory)));
            MasterNameValueListMain.Add(new NameValueList("System Program Memory (Bytes)", FormatNumber(MemoryManagement.SystemProgramMemory)));
            MasterNameValueListMain.Add(new NameValueList("System Storage Memory (Bytes)", FormatNumber(MemoryManagement.SystemStorageMemory)));
            MasterNameValueListMain.Add(new NameValueList("Memory Load", FormatNumber(MemoryManagement.MemoryLoad)));
            MasterNameValueListMain.Add(new NameValueList("Time Zone Standard Name", TimeZone.CurrentTimeZone.StandardName.ToString()));
            MasterNameValueListMain.Add(new NameValueList("Time Zone DaylightName", TimeZone.CurrentTimeZone.DaylightName.ToString()));
        }
        /// <summary>
        /// The custom format "0,0" groups thousands with the current culture's separator and has
        /// two zero placeholders, so 1234567 becomes "1,234,567" under a comma-separator culture
        /// and 5 becomes "05".
        /// </summary>
        private string FormatNumber(int value)
        {
            return (String.Format("{0:0,0}", value));
        }
        /// <summary>
        /// Same format for long values such as drive sizes.
        /// </summary>
        private string FormatNumber(long value)
        {
            return (String.Format("{0:0,0}", value));
        }
        /// <summary>
        /// Runs the same refresh as a filter text change.
        /// </summary>
        private void TypeChooserComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadData();
        }

        /// <summary>
        /// Rebuilding the data, not just reloading, makes the form, screen and input panel entries
        /// match the new layout; before Initialize the event is ignored.
        /// </summary>
        private void advancedList1_Resize(object sender, EventArgs e)
        {
            if (ControlInitialized)
            {
                CreateDataForList();
                ReloadData();
            }
        }
        /// <summary>
        /// Lets the host form return keyboard focus to the filter box.
        /// </summary>
        public void SetTextBoxAsFocus()
        {
            FilterTextBox.Focus();
        }

        /// <summary>
        /// Uses the master list, so the filter never narrows what is saved. Each entry becomes
        /// "name=value \r\n", and drive values keep their embedded "\n\r" breaks.
        /// </summary>
        public string RetrieveInfoForSaving()
        {
            System.Text.StringBuilder stbNameValue = new System.Text.StringBuilder();
            foreach (NameValueList entry in MasterNameValueListMain)
            {
                stbNameValue.Append(entry.name + "=" + entry.value + " \r\n");
            }
            return stbNameValue.ToString();
        }
      }
}
