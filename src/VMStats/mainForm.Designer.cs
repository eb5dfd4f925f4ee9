using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Net.NetworkInformation;
using VimUtils;

namespace VMStats
{
    public class mainForm : Form
    {
        public static string VMS_TEASER_URL = "http://marketing.vendor.example/teaser01";
        public static string VMS_TEASER_HTML = "<html><body><iframe src='http://marketing.vendor.example/teaser01/{0}' width='100%' height='100%' frameborder='0' marginwidth='0px' marginheight='0px' scrolling='auto'/></body></html>";
        public static string VMS_COUNTER_URL = "http://license.vendor.example/cVMStats";
        public static string VMSMM_URL = "http://marketing.vendor.example";
        public static string VMSMM_HTML = "<html><body><iframe src='http://marketing.vendor.example' width='100%' height='100%' frameborder='0' marginwidth='0px' marginheight='0px' scrolling='auto'/></body></html>";
        public static string FREEAPP_URL = "http://www.vendor.example/capacityview/home";
        public static string RIGHTSIZER_ADVERTS = "{\\rtf1 \\par \\u8226\\'3f Fit more VMs per physical server \\par \\u8226\\'3f Correctly size storage, memory and CPU for each VM \\par \\u8226\\'3f Improve performance }";
        public static string WASTEFINDER_ADVERTS = "{\\rtf1 \\par \\u8226\\'3f Reclaim wasted storage, memory and CPU resources \\par \\u8226\\'3f Identify and delete abandoned and unused VMs \\par \\u8226\\'3f Reclaim from 15% to 30% of existing resources }";
        public static string FREEDOWNLOAD_URL = "http://www.vendor.example/download/optimization-pack";
        public static string NO_INET_ADVERT = "<p>Please enable the Internet connection for Capacity"
            + " View to get the latest updates from TorvaRa<br/>(application"
            + " uses the Internet Explorer proxy settings)</p>";
        public static string PERFORMANCE_PROBLEMS_URL = "http://www.vendor.example/capacityview/performanceproblems";
        public static string AVAILABLE_CAPACITY_URL = "http://www.vendor.example/capacityview/availablecapacity";
        public static string OVERALLOCATED_RESOURCES_URL = "http://www.vendor.example/capacityview/overallocated";
        public static CollectionParameters collectionParams = new CollectionParameters(
                configOptions.MAX_UTIL_DEFAULT, configOptions.MIN_UTIL_DEFAULT, configOptions.LATENCY_DEFAULT, configOptions.GROWTH_DEFAULT);
        private static mainForm form = null;
        private List<Icon> iconList = new List<Icon>();
        private short initialPicturesCount = 6;
        private short index = 1;
        private IndicatorState previousIndicators = new IndicatorState(); // feature #101776 Added "Worse Than Previous" Notifications to Tray
        //color of rightsizerPanel and wastefinderPanel, when mouse cursor is over it
        public bool isMouseOverCapacity = false;
        private bool isMouseOverWastefinder = false;
        private bool isMouseOverRightsizer = false;
        private static bool alreadyCollected = false;
        private static string statusText = "";
        private static string statusRtf = "";
        private static VCSummary statusVim = null;
        private static bool vimMode = false;
        public static bool inProcess = false;
        private static TrayWebService.webServiceStatisticDto webStatisticDto;
        private static bool initialCollect = false;
        private static String macAddress = "";
        private mainForm()
        {
            previousIndicators = new IndicatorState();
            try
            {
                NetworkInterface[] arr = NetworkInterface.GetAllNetworkInterfaces();
                if ((arr != null) && (arr.Length > 0))
                {
                    macAddress = arr[0].GetPhysicalAddress().ToString();
                }
            }
            catch (Exception)
            {
              macAddress = "";
            }
            try 
            {
                InitializeComponent();
                // 110498 Highlight the selected tiles for turnkey appliance (applet) to launch
                createMouseHandlers(wastefinderPanel);
                createMouseHandlers(rightsizerPanel);
                
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                notifyIconMainForm.Text = String.Format("TorvaRa Capacity View v{0}.{1}\r\nBuild {2}.{3}", version.Major, version.Minor,
                version.Build, version.Revision);
                collect();
            }
            catch (Exception e)
            {
                setStatusMessage("{\\rtf1 {\\b Can not connect to the OP appliance, ESX or Virtual Center} \\par " + commonClasses.string2UnicodeRtf(e.Message) + ".}", true);
            }
        }

        public static mainForm getMainForm() {
            if(form == null) {
                form = new mainForm();
            }
            return form;
        }

        public static void incrementDaylyUsageCounter() {
            configOptions config = null;
            try
            {
                config = commonClasses.getConfigOptions(configureTool.getConfigFilePath());
            }
            catch (Exception)
            {
            }
            if (config != null)
            {
                config.daylyUsageCount = (configOptions.parseValue(config.daylyUsageCount, 0) + 1).ToString();
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(configOptions));
                System.IO.Directory.CreateDirectory(configureTool.getConfigFolder());
                System.IO.FileStream file = new System.IO.FileStream(configureTool.getConfigFilePath(), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                file.SetLength(0);
                serializer.Serialize(file, config);
                file.Close();
            }
        }

        private static void reportActivity(configOptions config)
        {
            if (config == null) {
                return;
            }
            int currentDate = DateTime.Now.DayOfYear;
            if (!currentDate.ToString().Equals(config.lastReportDate))
            {
                try
                {
                    bool report = vimMode ? reportVimStats(config) : reportWebStats(config);
                    if (report)
                    {
                        config.lastReportDate = System.DateTime.Now.DayOfYear.ToString();
                        config.daylyUsageCount = "0";
                        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(configOptions));
                        System.IO.Directory.CreateDirectory(configureTool.getConfigFolder());
                        System.IO.FileStream file = new System.IO.FileStream(configureTool.getConfigFilePath(), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        file.SetLength(0);
                        serializer.Serialize(file, config);
                        file.Close();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private static bool reportVimStats(configOptions config)
        {
            if ((statusVim == null) || (statusVim.ErrorMessage.Length > 0)) { return false; }
            StringBuilder url = new StringBuilder(VMS_COUNTER_URL + "?");
            url.Append("dc=" + statusVim.DataCenters.ToString() + "&");
            url.Append("cl=" + statusVim.Clusters.ToString() + "&");
            url.Append("h=" + statusVim.Hosts.ToString() + "&");
            url.Append("ds=" + statusVim.DataStores.ToString() + "&");
            url.Append("rp=" + statusVim.ResourcePools.ToString() + "&");
            url.Append("pon=" + statusVim.PoweredOnVms.ToString() + "&");
            url.Append("pof=" + statusVim.PoweredOffVms.ToString() + "&");
            url.Append("tv=" + statusVim.TotalVms.ToString() + "&");
            url.Append("pc=" + statusVim.HostCpuHz.ToString() + "&");
            url.Append("pcs=" + statusVim.HostCpuPkgs.ToString() + "&");
            url.Append("pcc=" + statusVim.HostCpuCores.ToString() + "&");
            url.Append("pm=" + statusVim.HostMemory.ToString() + "&");
            url.Append("ps=" + statusVim.StorageMemory.ToString() + "&");
            url.Append("ac=" + statusVim.VirtualCpuHz.ToString() + "&"); 
            url.Append("vc=" + statusVim.VirtualCpuCount.ToString() + "&");
            url.Append("am=" + statusVim.VirtualMemory.ToString() + "&");
            url.Append("as=" + statusVim.VirtualStorageMemory.ToString() + "&");
            url.Append("ic=" + statusVim.InsufficientCpuVms + "&");
            url.Append("im=" + statusVim.InsufficientMemoryVms + "&");
            url.Append("is=" + statusVim.InsufficientStorageVms + "&");
            url.Append("hl=" + statusVim.HighIoLatencyVms + "&");
            url.Append("ec=" + statusVim.ExcessiveCpuVms + "&");
            url.Append("em=" + statusVim.ExcessiveMemoryVms + "&");
            url.Append("es=" + statusVim.ExcessiveStorageVms + "&");
            url.Append("vca=" + statusVim.VmsMayBeAdded + "&");
            url.Append("gr=" + statusVim.GrowthRemaining + "&");
            url.Append("mac=" + mainForm.macAddress + "&");
            url.Append("duc=" + config.daylyUsageCount);
            return connectionAvailable(url.ToString());
        }

        private static bool reportWebStats(configOptions config)
        {
            if ((mainForm.webStatisticDto == null) || (mainForm.webStatisticDto.virtualEnvironmentDto == null)) { return false; }
            TrayWebService.virtualEnvironmentWSStatisticDto vDto = mainForm.webStatisticDto.virtualEnvironmentDto;
            TrayWebService.capacityViewDto cDto = mainForm.webStatisticDto.capacityView;
            StringBuilder url = new StringBuilder(VMS_COUNTER_URL + "?");
            url.Append("dc=" + vDto.dataCenters.ToString() + "&");
            url.Append("cl=" + vDto.clusters.ToString() + "&");
            url.Append("h=" + vDto.hosts.ToString() + "&");
            url.Append("ds=" + vDto.dataStores.ToString() + "&");
            url.Append("rp=" + vDto.resourcePools.ToString() + "&");
            url.Append("pon=" + vDto.powerOnVms.ToString() + "&");
            url.Append("pof=" + vDto.powerOffVms.ToString() + "&");
            url.Append("tv=" + (vDto.powerOnVms + vDto.powerOffVms).ToString() + "&");
            url.Append("pc=" + VCSummary.parseStringValue(vDto.totalCPUHz).ToString() + "&");
            url.Append("pcs=" + vDto.cpuSockets.ToString() + "&");
            url.Append("pcc=" + vDto.cpuCores.ToString() + "&");
            url.Append("pm=" + VCSummary.parseStringValue(vDto.totalMemoryBytes).ToString() + "&");
            url.Append("ps=" + VCSummary.parseStringValue(vDto.totalStorageBytes).ToString() + "&");
            url.Append("ac=" + VCSummary.parseStringValue(vDto.virtualCPUHz).ToString() + "&");
            url.Append("vc=" + vDto.virtualCpuNumber.ToString() + "&");
            url.Append("am=" + VCSummary.parseStringValue(vDto.virtualMemoryBytes).ToString() + "&");
            url.Append("as=" + VCSummary.parseStringValue(vDto.virtualStorageBytes).ToString() + "&");
            if (cDto != null) 
            {
                url.Append("ic=" + cDto.performanceProblems.vmsWithInsufficientCPU + "&");
                url.Append("im=" + cDto.performanceProblems.vmsWithInsufficientMemory + "&");
                url.Append("is=" + cDto.performanceProblems.vmsWithInsufficientStorage + "&");
                url.Append("hl=" + cDto.performanceProblems.vmsWithHighDiskIoLatency + "&");
                url.Append("ec=" + cDto.overAllocatedResources.vmsWithExcessiveCPU + "&");
                url.Append("em=" + cDto.overAllocatedResources.vmsWithExcessiveMemory + "&");
                url.Append("es=" + cDto.overAllocatedResources.vmsWithExcessiveStorage + "&");
                url.Append("vca=" + cDto.availableCapacity.vmsMayBeAdded + "&");
                url.Append("gr=" + Math.Round(cDto.availableCapacity.growthRemaining * 100) + "&");
            } 
            else 
            {
                url.Append("ic=0&im=0&is=0&hl=0&ec=0&em=0&es=0&vca=0&gr=0&");
            }
            url.Append("mac=" + mainForm.macAddress + "&");
            url.Append("duc=" + config.daylyUsageCount);
            return connectionAvailable(url.ToString());            
        }
        
        public static bool connectionAvailable(string strServer)
        {
            try
            {
                System.Net.HttpWebRequest reqFP = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(strServer);
                System.Net.HttpWebResponse rspFP = (System.Net.HttpWebResponse)reqFP.GetResponse();
                if (System.Net.HttpStatusCode.OK == rspFP.StatusCode)
                {
                    // HTTP = 200 - Internet connection available, server online
                    rspFP.Close();
                    return true;
                }
                else
                {
                    // Other status - Server or connection not available
                    rspFP.Close();
                    return false;
                }
            }
            catch (System.Net.WebException we)
            {
                using (System.Net.HttpWebResponse webResponse = we.Response as System.Net.HttpWebResponse)
                {
                    if (we.Status == System.Net.WebExceptionStatus.TrustFailure) { return true; }
                    if (((we.Status == System.Net.WebExceptionStatus.ProtocolError) && (webResponse != null) && (webResponse.StatusCode != System.Net.HttpStatusCode.NotFound))) { return true; }
                    // Connection not available
                    return false;
                }
            }            
        }        
        
        private void createMouseHandlers(Panel panel) 
        {
            Control[] controls = new Control[panel.Controls.Count];
            panel.Controls.CopyTo(controls, 0);
            foreach (Control innerControl in controls)
            {
                // Color highlight panel and some controls that user can view page of turnkey appliance (applet) 
                if (panel.Name == "wastefinderPanel") 
                {
                    innerControl.MouseEnter += new EventHandler(wastefinderPanel_MouseEnter);
                    innerControl.MouseLeave += new EventHandler(wastefinderInner_MouseLeave);                    
                }
                if (panel.Name == "rightsizerPanel")
                {
                    innerControl.MouseEnter += new EventHandler(rightsizerPanel_MouseEnter);
                    innerControl.MouseLeave += new EventHandler(rightsizerInner_MouseLeave);
                }
            }
        }

        // This is to fix issue on MouseLeave which does not always triggered for controls inside panels
        private void rightsizerInner_MouseLeave(object sender, EventArgs e)
        {
            Point cursorPosInScreenSpace = Control.MousePosition;         
            Rectangle panelInScreenSpace = rightsizerPanel.Parent.RectangleToScreen(rightsizerPanel.Bounds);
            if (cursorPosInScreenSpace.Y < panelInScreenSpace.Top || Control.MousePosition.Y > panelInScreenSpace.Top + panelInScreenSpace.Height)
            {
                isMouseOverRightsizer = false;
                rightsizerPanel.Refresh();
            }
        }
        // This is to fix issue on MouseLeave which does not always triggered for controls inside panels
        private void wastefinderInner_MouseLeave(object sender, EventArgs e)
        {
            Point cursorPosInScreenSpace = Control.MousePosition;
            Rectangle panelInScreenSpace = wastefinderPanel.Parent.RectangleToScreen(wastefinderPanel.Bounds);
            if (cursorPosInScreenSpace.Y<panelInScreenSpace.Top ||
                Control.MousePosition.Y>panelInScreenSpace.Top+panelInScreenSpace.Height)
            {
                isMouseOverWastefinder = false;
                wastefinderPanel.Refresh();
            }
        }
        private int getXPos()
        {
            Size sz = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;
            return (sz.Width - Size.Width) / 4;
        }
        private int getYPos()
        {
            Size sz = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;
            return (sz.Height - Size.Height) / 4;
        }
                
        private void mainForm_Shown(object sender, EventArgs e)
        {
            Left = getXPos();
            Top = getYPos();
            this.BringToFront();
            this.Focus();
        }
        // disabled cause form already can be hidden
        private void mainForm_Click(object sender, EventArgs e)
        {
            this.Hide();
            notifyIconMainForm.Visible = true;
        }
        // check status and reset PreviousStatus
        private void viewChartsItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Normal)
            {
                // Attempt to restore WindowState to "normal" first
                this.Location = new System.Drawing.Point(getXPos(), getYPos());
            }
            this.WindowState = FormWindowState.Normal;
            this.TopMost = true;
            this.Show();
            this.BringToFront();
            this.TopMost = false;
            previousIndicators.worseThanPrevious = false;
            mainTimer_Tick(null, null); // need to update icon even status are same (user could click ballon)
            mainForm.incrementDaylyUsageCounter();
        }
        private void turnOffItem_Click(object sender, EventArgs e)
        {
            this.notifyIconMainForm.Visible = false;
            Application.Exit();
        }
        // Configure dialog
        private void configureItem_Click(object sender, EventArgs e)
        {
            configureTool ct = configureTool.getConfigureTool();
            ct.TopMost = true;
            ct.Show();
            ct.BringToFront();
            ct.Focus();
            ct.TopMost = false;
        }
        private void mainTimer_Tick(object sender, EventArgs e)
        {
            TrayWebService.webServiceStatisticDto webStatisticDto = mainForm.webStatisticDto; // read once: a new collection clears the field on its own thread
            if (initialCollect) {
              this.initialCollectTimer.Enabled = false;
            }
            if (statusVim != null) {
              if (!alreadyCollected) {
                  alreadyCollected = true;
                  mainTimer.Interval = 60000;
              }
              iconList.Clear();
              notifyIconMainForm.Icon = resources.main;
            }

            displayInProcessState();
            displayStatusMessage();
            displayVimStatus();

            //if not collecting and we have a connection to the web statistics
            if ((webStatisticDto != null) && webStatisticDto.isUserLogin) {
                if (!alreadyCollected) {
                    alreadyCollected = true;
                    mainTimer.Interval = 60000;
                }
                notifyIconMainForm.Icon = resources.main;
                inprocessPanel.Hide();
                if ((webStatisticDto.rightsizerDto != null) || (webStatisticDto.wastefinderDto != null)) {
                    statusTextPanel.Hide();
                    inprocessPanel.Hide();
                    teaserPanel.Hide();
                    opPanel.Show();
                }
                if (webStatisticDto.rightsizerDto != null) {
                    refreshRightsizerPanel(webStatisticDto.rightsizerDto);
                }
                if (webStatisticDto.wastefinderDto != null) {
                    refreshWastefinderPanel(webStatisticDto.wastefinderDto);
                }
                if (webStatisticDto.virtualEnvironmentDto != null) {
                    refreshVirtualEnvironmentPanel(webStatisticDto.virtualEnvironmentDto, webStatisticDto.capacityView);
                } else {
                    resetVirtualEnvironmentPanel();
                }

                //add alarms on tray icon
                iconList.Clear();
                if (previousIndicators.worseThanPrevious) { // feature #101776 Added "Worse Than Previous" Notifications to Tray
                    iconList.Add(resources.bt_alert);
                }
                if (appletsState.rightsizerState==states.WARNING) {
                    iconList.Add(resources.rs_warn);
                }
                if (appletsState.rightsizerState==states.ALARM) {
                    iconList.Add(resources.rs_alert);
                }
                if (appletsState.wastefinderState==states.WARNING) {
                    iconList.Add(resources.wf_warn);
                }
                if (appletsState.wastefinderState==states.ALARM) {
                    iconList.Add(resources.wf_alert);
                }
            } else if (initialCollect && (!vimMode)) {
                notifyIconMainForm.Icon = resources.notconn;
            }
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && this.Visible)
            {
                e.Cancel = true;
            }
            // do not process for starting user close directly
            this.Hide();
            notifyIconMainForm.Visible = e.Cancel;
            base.OnFormClosing(e);
        }
        private void mainForm_Layout(object sender, LayoutEventArgs e)
        {
            Left = getXPos();
            Top = getYPos();
        }
        private void wastefinderPanel_MouseEnter(object sender, EventArgs e)
        {
            isMouseOverWastefinder = true;
            wastefinderPanel.Refresh();
        }

        private void wastefinderPanel_Paint(object sender, PaintEventArgs e)
        {
            if (isMouseOverWastefinder)
            {
                commonClasses.drawAppBorder(e.Graphics, System.Drawing.Color.Green, wastefinderPanel);
            }
            else
            {
                commonClasses.clearAppBorder(e.Graphics, wastefinderPanel);
            }
            base.OnPaint(e);
        }

        private void wastefinderPanel_MouseLeave(object sender, EventArgs e)
        {
            if (wastefinderPanel.GetChildAtPoint(wastefinderPanel.PointToClient(Control.MousePosition)) == null)
            {
                isMouseOverWastefinder = false;
                wastefinderPanel.Refresh();
            }
        }

        private void rightsizerPanel_Paint(object sender, PaintEventArgs e)
        {
            if (isMouseOverRightsizer)
            {
                commonClasses.drawAppBorder(e.Graphics, System.Drawing.Color.Green, rightsizerPanel);
            }
            else
            {
                commonClasses.clearAppBorder(e.Graphics, rightsizerPanel);
            }
            base.OnPaint(e);
        }

        private void rightsizerPanel_MouseEnter(object sender, EventArgs e)
        {
            isMouseOverRightsizer = true;
            rightsizerPanel.Refresh();
        }

        private void rightsizerPanel_MouseLeave(object sender, EventArgs e)
        {
            if (rightsizerPanel.GetChildAtPoint(rightsizerPanel.PointToClient(Control.MousePosition)) == null)
            {
                isMouseOverRightsizer = false;
                rightsizerPanel.Refresh();
            }
        }
        private void notifyIconMainForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //should do only for left button
            {
                if (this.Visible && this.WindowState == FormWindowState.Normal)
                {
                    this.Hide();
                    return;
                }
                if (this.WindowState != FormWindowState.Normal)
                {
                    // Attempt to restore WindowState to "normal" first
                    this.Location = new System.Drawing.Point(getXPos(), getYPos());
                }
                this.WindowState = FormWindowState.Normal;
                this.TopMost = true;
                this.Show();
                this.BringToFront();
                this.Focus();
                this.TopMost = false;
                previousIndicators.worseThanPrevious = false;
                mainTimer_Tick(null, null); // need to update icon even status are same (user could click ballon)
                mainForm.incrementDaylyUsageCounter();
            }
        }
        private void button4_Click(object sender, EventArgs e) {
            this.collect();
        }

        internal void collect() {
            mainForm.initialCollect = false;
            this.initialCollectTimer.Enabled = true;
            // update configOptions from config file
            configOptions config = null;
            try
            {
                config = commonClasses.getConfigOptions(configureTool.getConfigFilePath());
            }
            catch (Exception)
            {
            }
            String urlName;
            if (config == null) {
                urlName = "";
            } else {
                urlName = config.urlAdress.Replace("http://", "").TrimEnd(new char[] { '/' });
            }
            veAddress.Text = "Virtual Environment" + (urlName.Length == 0 ? "" : (" - " + urlName));
            int period = (config == null) ? (int)configOptions.PERIOD_DEFAULT : (int)configOptions.parseValue(config.collectionPeriod, configOptions.PERIOD_DEFAULT);
            vimMode = (config != null) && connectionAvailable(VimConnector.url2mob(config.urlAdress));
            this.marketingMessage.Visible = !vimMode;
            this.teaserPanel.Visible = vimMode;
            if (vimMode) {
                this.marketingMessage.Hide();
                this.teaserPanel.Show();
                this.teaserMessage.DocumentText = mainForm.connectionAvailable(mainForm.VMS_TEASER_URL) ?
                    String.Format(mainForm.VMS_TEASER_HTML, configOptions.encryptString(macAddress)) :
                    mainForm.NO_INET_ADVERT;
            } else {
                this.marketingMessage.Show();
                this.teaserPanel.Hide();
                this.marketingMessage.DocumentText = mainForm.connectionAvailable(mainForm.VMSMM_URL) ?
                    mainForm.VMSMM_HTML :
                    mainForm.NO_INET_ADVERT;
            }
            collectTimer.Interval = period;
            mainTimer.Interval = 1000;
            alreadyCollected = false;
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(mainForm.startCollect));
            t.Start();
            notifyIconMainForm.Visible = true;
        }
        private static void startCollect() {
            configOptions config = null;
            try
            { // in the thread the exception should be thrown too
                config = commonClasses.getConfigOptions(configureTool.getConfigFilePath());
            }
            catch (Exception ex)
            {
                mainForm.setStatusMessage("{\\rtf1 {\\b Can not load config options} \\par " + commonClasses.string2UnicodeRtf(ex.Message) + ".}", true);
            }
            if (config == null) { mainForm.initialCollect = true; return; }
            try
            {
                webStatisticDto = null;
                statusVim = null;
                inProcess = true;
                if (config != null)
                {
                    collectionParams.MaxUtil = configOptions.parseValue(config.maxUtilization, configOptions.MAX_UTIL_DEFAULT);
                    collectionParams.MinUtil = configOptions.parseValue(config.minUtilization, configOptions.MIN_UTIL_DEFAULT);
                    collectionParams.MaxLatency = configOptions.parseValue(config.maxLatency, configOptions.LATENCY_DEFAULT);
                    collectionParams.GrowthCapacity = configOptions.parseValue(config.growthCapacity, configOptions.GROWTH_DEFAULT);
                    if (vimMode) {
                        VCSummary vs = VimConnector.getESXVCStats(config.urlAdress, config.userName, configOptions.decryptString(config.password), collectionParams);
                        mainForm.initialCollect = true;
                        setVimStatus(vs);
                        reportActivity(config);
                    } else
                    if (!connectionAvailable(config.urlAdress))
                    {
                        mainForm.initialCollect = true;
                        setStatusMessage("{\\rtf1 {\\b Can not connect to the OP appliance, ESX or Virtual Center} \\par Please check if your network connection is properly set \\par Note, Capacity View uses the proxy settings of Internet Explorer.}", true);
                    }
                    else if (!connectionAvailable(config.serviceAdress))
                    {
                        mainForm.initialCollect = true;
                        setStatusMessage("{\\rtf1 {\\b Can not connect to the OP appliance, ESX or Virtual Center} \\par There is no Capacity View supported OP appliance, ESX or Virtual Center \\par at " + config.urlAdress + ".}", true);
                    }
                    else
                    {
                        TrayWebService.webServiceStatisticDto wsDto = commonClasses.getStatistic(config);
                        mainForm.initialCollect = true;
                        webStatisticDto = wsDto;
                        reportActivity(config);
                        if (webStatisticDto == null || !webStatisticDto.isUserLogin)
                        {
                            setStatusMessage("{\\rtf1 {\\b Can not connect to the OP appliance} \\par Login or password is wrong.}", true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.initialCollect = true;
                if (ex.Message.Contains("BadConnectionsExceptionDto"))
                {
                    setStatusMessage("{\\rtf1 {\\b Initial collection on OP is still in process} \\par Collection time depends on the size of your Virtual Environment. Please wait.}", true);
                } 
                else if(ex.Message.Contains("DbNotConfiguredException"))
                {
                    setStatusMessage("{\\rtf1 {\\b Optimization Pack database is not initialized} \\par Please initialize database of OP (" + config.urlAdress + ").}", true);
                }
                else
                {
                    setStatusMessage("{\\rtf1 {\\b Can not connect to the OP appliance} \\par " + commonClasses.string2UnicodeRtf(ex.Message) + ".}", true);
                }
            }
        }
        private void collectTimer_Tick(object sender, EventArgs e) {
          collect();
        }
        public static void setVimStatus(VCSummary vs) {
            statusVim = vs;
        }
        private void displayVimStatus() {
            VCSummary statusVim = mainForm.statusVim; // read once: a new collection clears the field on its own thread
            if (statusVim == null) { return; }
            this.statusTextPanel.Hide();
            this.inprocessPanel.Hide();
            this.opPanel.Hide();
            this.teaserPanel.Show();
            this.refreshVirtualEnvironmentPanel(statusVim);
            if (statusVim.ErrorMessage.Length > 0) {
                setStatusMessage("{\\rtf1 {\\b Can not connect to VC or ESX} \\par " + commonClasses.string2UnicodeRtf(statusVim.ErrorMessage) + ".}", true);
                this.displayStatusMessage();
                return;
            }
            notifyIconMainForm.Icon = resources.main;
        }
        public static void setStatusMessage(string msg, bool isRtf) {
            if (isRtf) {
                mainForm.statusRtf = msg;
            } else {
                mainForm.statusText = msg;
            }
        }
        private void displayInProcessState () {
            if (!inProcess) { return; }
            this.opPanel.Hide();
            this.teaserPanel.Hide();
            this.statusTextPanel.Hide();
            this.inprocessPanel.Show();
            inProcess = false;
        }
        private void displayStatusMessage () {
            if ((mainForm.statusText.Length == 0) && (mainForm.statusRtf.Length == 0 )) { return; }
            notifyIconMainForm.Icon = resources.notconn;
            this.opPanel.Hide();
            this.teaserPanel.Hide();
            this.inprocessPanel.Hide();
            this.statusTextPanel.Show();
            if (mainForm.statusRtf.Length > 0) {
                this.statusTextBox.Rtf = mainForm.statusRtf;
            } else {
                this.statusTextBox.Text = mainForm.statusText;
            }
            this.resetVirtualEnvironmentPanel();
            mainForm.statusRtf = "";
            mainForm.statusText = "";
        }
        
        private static void updateIndicatorImage(PictureBox pb, bool isOk) {
            pb.Image = isOk ? resources.normal : resources.alert;
        }
        public void refreshVirtualEnvironmentPanel(VCSummary vs) {
            datacentersCount.Text = String.Format("{0} Data Centers", vs.DataCenters);
            clustersCount.Text = String.Format("{0} Clusters", vs.Clusters);
            hostsCount.Text = String.Format("{0} Hosts", vs.Hosts);
            resPoolsCount.Text = String.Format("{0} Resource Pools", vs.ResourcePools);
            poweredOnCount.Text = String.Format("{0} Powered On VMs", vs.PoweredOnVms);
            poweredOffCount.Text = String.Format("{0} Powered Off VMs", vs.PoweredOffVms);
            totalVMCount.Text = String.Format("{0} Total VMs", vs.TotalVms);
            datastoresCount.Text = String.Format("{0} Datastores", vs.DataStores);
            totalCpuCount.Text = String.Format("Physical CPU {0}", vs.HostCpuHzNormalized);
            totalCpuSockets.Text = String.Format("({0} Sockets, {1} Cores)", vs.HostCpuPkgs, vs.HostCpuCores);
            totalMemCount.Text = String.Format("Physical Memory {0}", vs.HostMemoryNormalized);
            totalStorageCount.Text = String.Format("Physical Storage {0}", vs.StorageMemoryNormalized);
            virtualCpuCount.Text = String.Format("Allocated CPU {0} - {1}%", vs.VirtualCpuHzNormalized, vs.VirtualCpuHzPercent);
            vCpus.Text = String.Format("({0} vCPUs)", vs.VirtualCpuCount);
            virtualMemoryCount.Text = String.Format("Allocated Memory {0} - {1}%", vs.VirtualMemoryNormalized, vs.VirtualMemoryPercent);
            virtualStorageCount.Text = String.Format("Allocated Storage {0} - {1}%", vs.VirtualStorageMemoryNormalized, vs.VirtualStorageMemoryPercent);

            mainForm.IndicatorState currIndicators = new IndicatorState();
            currIndicators.excessiveCpu = vs.ExcessiveCpuVms == 0;
            currIndicators.excessiveMemory = vs.ExcessiveMemoryVms == 0;
            currIndicators.excessiveStorage = vs.ExcessiveStorageVms == 0;
            currIndicators.highLatency = vs.HighIoLatencyVms == 0;
            currIndicators.insufficientCpu = vs.InsufficientCpuVms == 0;
            currIndicators.insufficientMemory = vs.InsufficientMemoryVms == 0;
            currIndicators.insufficientStorage = vs.InsufficientStorageVms == 0;
            currIndicators.growthRemaining = vs.GrowthRemaining >= mainForm.collectionParams.GrowthCapacity;
            currIndicators.vmsCanBeAdded = currIndicators.growthRemaining;

            updateIndicatorImage(excessiveCpuImage, currIndicators.excessiveCpu);
            updateIndicatorImage(excessiveMemoryImage, currIndicators.excessiveMemory);
            updateIndicatorImage(excessiveStorageImage, currIndicators.excessiveStorage);
            updateIndicatorImage(highLatencyImage, currIndicators.highLatency);
            updateIndicatorImage(insufficientCpuImage, currIndicators.insufficientCpu);
            updateIndicatorImage(insufficientMemoryImage, currIndicators.insufficientMemory);
            updateIndicatorImage(insufficientStorageImage, currIndicators.insufficientStorage);
            updateIndicatorImage(vmsMayBeAddedImage, currIndicators.vmsCanBeAdded);
            updateIndicatorImage(growthRemainingImage, currIndicators.growthRemaining);

            excessiveCpu.Text = String.Format("{0} VMs with Excessive CPU", vs.ExcessiveCpuVms);
            excessiveMemory.Text = String.Format("{0} VMs with Excessive Memory", vs.ExcessiveMemoryVms);
            excessiveStorage.Text = String.Format("{0} VMs with Excessive Storage", vs.ExcessiveStorageVms);
            highLatency.Text = String.Format("{0} VMs with High Disk I/O Latency", vs.HighIoLatencyVms);
            insufficientCpu.Text = String.Format("{0} VMs with Insufficient CPU", vs.InsufficientCpuVms);
            insufficientMemory.Text = String.Format("{0} VMs with Insufficient Memory", vs.InsufficientMemoryVms);
            insufficientStorage.Text = String.Format("{0} VMs with Insufficient Storage", vs.InsufficientStorageVms);
            vmsMayBeAdded.Text = String.Format("{0} VMs May Be Added", vs.VmsMayBeAdded);
            growthRemaining.Text = String.Format("{0}% Growth Remaining", vs.GrowthRemaining);

            currIndicators.worseThanPrevious = previousIndicators.wasBetter(currIndicators) && !(this.Visible && (WindowState == FormWindowState.Normal));
            if (currIndicators.worseThanPrevious) {
                iconList.Add(resources.bt_alert);
                iconList.Add(resources.bt_warn);
            }
            previousIndicators = currIndicators;
        }
        public void resetVirtualEnvironmentPanel()
        {

            datacentersCount.Text = String.Format("{0} Data Centers", 0);
            clustersCount.Text = String.Format("{0} Clusters", 0);
            hostsCount.Text = String.Format("{0} Hosts", 0);
            resPoolsCount.Text = String.Format("{0} Resource Pools", 0);
            poweredOnCount.Text = String.Format("{0} Powered On VMs", 0);
            poweredOffCount.Text = String.Format("{0} Powered Off VMs", 0);
            totalVMCount.Text = String.Format("{0} Total VMs", 0);
            datastoresCount.Text = String.Format("{0} Datastores", 0);
            totalCpuCount.Text = String.Format("Physical CPU {0}", "0 Hz");
            totalCpuSockets.Text = String.Format("({0} Sockets, {1} Cores)", 0, 0);
            totalMemCount.Text = String.Format("Physical Memory {0}", "0 Bytes");
            totalStorageCount.Text = String.Format("Physical Storage {0}", "0 Bytes");
            virtualCpuCount.Text = String.Format("Allocated CPU {0} - {1}%", "0 Hz", 0);
            vCpus.Text = String.Format("({0} vCPUs)", 0);
            virtualMemoryCount.Text = String.Format("Allocated Memory {0} - {1}%", "0 Bytes", 0);
            virtualStorageCount.Text = String.Format("Allocated Storage {0} - {1}%", "0 Bytes", 0);


            mainForm.IndicatorState currIndicators = new IndicatorState();
            updateIndicatorImage(excessiveCpuImage, currIndicators.excessiveCpu);
            updateIndicatorImage(excessiveMemoryImage, currIndicators.excessiveMemory);
            updateIndicatorImage(excessiveStorageImage, currIndicators.excessiveStorage);
            updateIndicatorImage(highLatencyImage, currIndicators.highLatency);
            updateIndicatorImage(insufficientCpuImage, currIndicators.insufficientCpu);
            updateIndicatorImage(insufficientMemoryImage, currIndicators.insufficientMemory);
            updateIndicatorImage(insufficientStorageImage, currIndicators.insufficientStorage);
            updateIndicatorImage(vmsMayBeAddedImage, currIndicators.vmsCanBeAdded);
            updateIndicatorImage(growthRemainingImage, currIndicators.growthRemaining);

            excessiveCpu.Text = String.Format("{0} VMs with Excessive CPU", 0);
            excessiveMemory.Text = String.Format("{0} VMs with Excessive Memory", 0);
            excessiveStorage.Text = String.Format("{0} VMs with Excessive Storage", 0);
            highLatency.Text = String.Format("{0} VMs with High Disk I/O Latency", 0);
            insufficientCpu.Text = String.Format("{0} VMs with Insufficient CPU", 0);
            insufficientMemory.Text = String.Format("{0} VMs with Insufficient Memory", 0);
            insufficientStorage.Text = String.Format("{0} VMs with Insufficient Storage", 0);
            vmsMayBeAdded.Text = String.Format("{0} VMs May Be Added", 0);
            growthRemaining.Text = String.Format("{0}% Growth Remaining", 0);
            previousIndicators = currIndicators;
        }
        public void refreshVirtualEnvironmentPanel(TrayWebService.virtualEnvironmentWSStatisticDto virtualEnvironmentDto, TrayWebService.capacityViewDto capacityViewDto)
        {
            datacentersCount.Text = String.Format("{0} Data Centers", virtualEnvironmentDto.dataCenters);
            clustersCount.Text = String.Format("{0} Clusters", virtualEnvironmentDto.clusters);
            hostsCount.Text = String.Format("{0} Hosts", virtualEnvironmentDto.hosts);
            resPoolsCount.Text = String.Format("{0} Resource Pools", virtualEnvironmentDto.resourcePools);
            poweredOnCount.Text = String.Format("{0} Powered On VMs", virtualEnvironmentDto.powerOnVms);
            poweredOffCount.Text = String.Format("{0} Powered Off VMs", virtualEnvironmentDto.powerOffVms);
            totalVMCount.Text = String.Format("{0} Total VMs", virtualEnvironmentDto.powerOffVms + virtualEnvironmentDto.powerOnVms);
            datastoresCount.Text = String.Format("{0} Datastores", virtualEnvironmentDto.dataStores);
            totalCpuCount.Text = String.Format("Physical CPU {0}", virtualEnvironmentDto.totalCPUHz);
            totalCpuSockets.Text = String.Format("({0} Sockets, {1} Cores)", virtualEnvironmentDto.cpuSockets, virtualEnvironmentDto.cpuCores);

            totalMemCount.Text = String.Format("Physical Memory {0}", virtualEnvironmentDto.totalMemoryBytes);
            totalStorageCount.Text = String.Format("Physical Storage {0}", virtualEnvironmentDto.totalStorageBytes);
            long vEC = VCSummary.parseStringValue(virtualEnvironmentDto.virtualCPUHz); 
            long vMB = VCSummary.parseStringValue(virtualEnvironmentDto.virtualMemoryBytes);
            long vSB = VCSummary.parseStringValue(virtualEnvironmentDto.virtualStorageBytes);
            long hEC = VCSummary.parseStringValue(virtualEnvironmentDto.totalCPUHz);
            long hMB = VCSummary.parseStringValue(virtualEnvironmentDto.totalMemoryBytes);
            long hSB = VCSummary.parseStringValue(virtualEnvironmentDto.totalStorageBytes);
            virtualCpuCount.Text = String.Format("Allocated CPU {0} - {1}%", (virtualEnvironmentDto.virtualCPUHz == null) ? "0 Hz" : virtualEnvironmentDto.virtualCPUHz, (hEC == 0 ? 0 : (vEC * 100) / hEC));
            vCpus.Text = String.Format("({0} vCPUs)", virtualEnvironmentDto.virtualCpuNumber);
            virtualMemoryCount.Text = String.Format("Allocated Memory {0} - {1}%", (virtualEnvironmentDto.virtualMemoryBytes == null) ? "0 Bytes" : virtualEnvironmentDto.virtualMemoryBytes, (hMB == 0 ? 0 : (vMB * 100) / hMB));
            virtualStorageCount.Text = String.Format("Allocated Storage {0} - {1}%", (virtualEnvironmentDto.virtualStorageBytes == null) ? "0 Bytes" : virtualEnvironmentDto.virtualStorageBytes, (hSB == 0 ? 0 : (vSB * 100) / hSB));

            
            mainForm.IndicatorState currIndicators = new IndicatorState();
            currIndicators.excessiveCpu = capacityViewDto == null || capacityViewDto.overAllocatedResources.vmsWithExcessiveCPU == 0;
            currIndicators.excessiveMemory = capacityViewDto == null || capacityViewDto.overAllocatedResources.vmsWithExcessiveMemory == 0;
            currIndicators.excessiveStorage = capacityViewDto == null || capacityViewDto.overAllocatedResources.vmsWithExcessiveStorage == 0;
            currIndicators.highLatency = capacityViewDto == null || capacityViewDto.performanceProblems.vmsWithHighDiskIoLatency == 0;
            currIndicators.insufficientCpu = capacityViewDto == null || capacityViewDto.performanceProblems.vmsWithInsufficientCPU == 0;
            currIndicators.insufficientMemory = capacityViewDto == null || capacityViewDto.performanceProblems.vmsWithInsufficientMemory == 0;
            currIndicators.insufficientStorage = capacityViewDto == null || capacityViewDto.performanceProblems.vmsWithInsufficientStorage == 0;
            currIndicators.growthRemaining = capacityViewDto == null || capacityViewDto.availableCapacity.growthRemaining * 100 >= mainForm.collectionParams.GrowthCapacity;
            currIndicators.vmsCanBeAdded = currIndicators.growthRemaining;

            updateIndicatorImage(excessiveCpuImage, currIndicators.excessiveCpu);
            updateIndicatorImage(excessiveMemoryImage, currIndicators.excessiveMemory);
            updateIndicatorImage(excessiveStorageImage, currIndicators.excessiveStorage);
            updateIndicatorImage(highLatencyImage, currIndicators.highLatency);
            updateIndicatorImage(insufficientCpuImage, currIndicators.insufficientCpu);
            updateIndicatorImage(insufficientMemoryImage, currIndicators.insufficientMemory);
            updateIndicatorImage(insufficientStorageImage, currIndicators.insufficientStorage);
            updateIndicatorImage(vmsMayBeAddedImage, currIndicators.vmsCanBeAdded);
            updateIndicatorImage(growthRemainingImage, currIndicators.growthRemaining);

            if (capacityViewDto != null)
            {
                excessiveCpu.Text = String.Format("{0} VMs with Excessive CPU", capacityViewDto.overAllocatedResources.vmsWithExcessiveCPU);
                excessiveMemory.Text = String.Format("{0} VMs with Excessive Memory", capacityViewDto.overAllocatedResources.vmsWithExcessiveMemory);
                excessiveStorage.Text = String.Format("{0} VMs with Excessive Storage", capacityViewDto.overAllocatedResources.vmsWithExcessiveStorage);
                highLatency.Text = String.Format("{0} VMs with High Disk I/O Latency", capacityViewDto.performanceProblems.vmsWithHighDiskIoLatency);
                insufficientCpu.Text = String.Format("{0} VMs with Insufficient CPU", capacityViewDto.performanceProblems.vmsWithInsufficientCPU);
                insufficientMemory.Text = String.Format("{0} VMs with Insufficient Memory", capacityViewDto.performanceProblems.vmsWithInsufficientMemory);
                insufficientStorage.Text = String.Format("{0} VMs with Insufficient Storage", capacityViewDto.performanceProblems.vmsWithInsufficientStorage);
                vmsMayBeAdded.Text = String.Format("{0} VMs May Be Added", capacityViewDto.availableCapacity.vmsMayBeAdded);
                growthRemaining.Text = String.Format("{0}% Growth Remaining", Math.Round(capacityViewDto.availableCapacity.growthRemaining * 100));

            }
            else {
                excessiveCpu.Text = String.Format("{0} VMs with Excessive CPU", 0);
                excessiveMemory.Text = String.Format("{0} VMs with Excessive Memory", 0);
                excessiveStorage.Text = String.Format("{0} VMs with Excessive Storage", 0);
                highLatency.Text = String.Format("{0} VMs with High Disk I/O Latency", 0);
                insufficientCpu.Text = String.Format("{0} VMs with Insufficient CPU", 0);
                insufficientMemory.Text = String.Format("{0} VMs with Insufficient Memory", 0);
                insufficientStorage.Text = String.Format("{0} VMs with Insufficient Storage", 0);
                vmsMayBeAdded.Text = String.Format("{0} VMs May Be Added", 0);
                growthRemaining.Text = String.Format("{0}% Growth Remaining", 0);
            }

            currIndicators.worseThanPrevious = previousIndicators.wasBetter(currIndicators) && !(this.Visible && (WindowState == FormWindowState.Normal));
            previousIndicators = currIndicators;
        }
        public void refreshWastefinderPanel(TrayWebService.wastefinderWebServiceStatisticDto wastefinderDto)
        {
            if ((wastefinderDto.connectionStatus != null) && (wastefinderDto.connectionStatus.ToUpper().Equals("COLLECTING")))
            {
                wastefinderGeneral.Rtf = "{\\rtf1 Collecting...}";
                appletsState.wastefinderState = states.NORMAL;
                return;
            }
            // SAVE message
            string msg = "{\\rtf1";

            long totalMoneyWastefinder = wastefinderDto.wastedMoneySaves + wastefinderDto.zombieMoneySaves;
            if (wastefinderDto.wastedMoneySaves != 0)
            {
                msg = msg + "Save {\\b " + commonClasses.string2UnicodeRtf(wastefinderDto.costCurrency) + " ";
                if (totalMoneyWastefinder > 100  /* 1$ */)
                {
                    msg += String.Format("{0:0,0}", totalMoneyWastefinder);
                }
                else
                {
                    msg += totalMoneyWastefinder;
                }
                msg = msg + "} by recovering " + wastefinderDto.wastedStorage + " of wasted Storage resources \\par \\par";
            }

            msg = msg + "{\\b " + (wastefinderDto.abandonedVMs == null ? "0" : wastefinderDto.abandonedVMs)
                + "} Abandoned VMs, {\\b " + (wastefinderDto.poweredOffVMs == null ? "0" : wastefinderDto.poweredOffVMs)
                + "} Powered Off VMs \\par {\\b " + (wastefinderDto.templates == null ? "0" : wastefinderDto.templates)
                + "} Templates, {\\b " + (wastefinderDto.snaphots == null ? "0" : wastefinderDto.snaphots)
                + "} Snapshots, {\\b " + (wastefinderDto.idleZombieVMs == null ? "0" : wastefinderDto.idleZombieVMs)
                + "} Zombie VMs}";
            wastefinderGeneral.Rtf = msg;

            if (totalMoneyWastefinder > 2000 /* 20$ */&& totalMoneyWastefinder <= 5000 /* 50$ */)
            {
                appletsState.wastefinderState = states.WARNING;
            }
            else if (totalMoneyWastefinder > 5000 /* 50$ */)
            {
                appletsState.wastefinderState = states.ALARM;
            }
            else
            {
                appletsState.wastefinderState = states.NORMAL;
            }
        }
        public void refreshRightsizerPanel(TrayWebService.rightsizerWebServiceStatisticDto rightsizerDto)
        {
            rightsizerDetail.Show();
            Control[] shownDetails = new Control[rightsizerDetail.Controls.Count];
            rightsizerDetail.Controls.CopyTo(shownDetails, 0);
            rightsizerDetail.Controls.Clear();
            foreach (Control shown in shownDetails)
            {
                if (shown is Label) { shown.Font.Dispose(); } // each label here has a font of its own
                shown.Dispose();
            }
            if ((rightsizerDto.connectionStatus != null) && (rightsizerDto.connectionStatus.ToUpper().Equals("COLLECTING")))
            {
                rightsizerGeneral.Rtf = "{\\rtf1 Collecting...}";
                appletsState.rightsizerState = states.NORMAL;
                return;
            }
            if (rightsizerDto.vmCount > 0)
            {
                string msg = "{\\rtf1 Save {\\b " + commonClasses.string2UnicodeRtf(rightsizerDto.costCurrency) + " ";
                if (rightsizerDto.money > 100 /* 1$ */)
                {
                    msg += String.Format("{0:0,0}", rightsizerDto.money);
                }
                else
                {
                    msg += rightsizerDto.money;
                }
                 msg = msg + "} by adjusting of " + rightsizerDto.vmCount + " VMs in Virtual Environment}";
                rightsizerGeneral.Rtf = msg;
                // ticket 113695 - OP RTM - Updated Capacity Rightsizer resource figures
                // calculation is removed: the number of recovered resurces for each kind
                // is the same as from agent                
                if (!(rightsizerDto.cpu == null && rightsizerDto.ds == null && rightsizerDto.mem == null))
                {
                    Label lr1 = new Label();
                    lr1.Text = "Recover";
                    lr1.Top = 0;
                    lr1.Left = 0;
                    lr1.AutoSize = true;
                    lr1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(204)));
                    rightsizerDetail.Controls.Add(lr1);
                    int left = lr1.Left + lr1.Width;
                    int top = lr1.Top;
                    left = mainForm.addResourceValue(rightsizerDetail, rightsizerDto.cpu==null?"0 GHz":rightsizerDto.cpu, resources.btl_cpu, left, top);
                    left = mainForm.addResourceValue(rightsizerDetail, rightsizerDto.mem == null ? "0 GB" : rightsizerDto.mem, resources.btl_mem, left, top);
                    left = mainForm.addResourceValue(rightsizerDetail, rightsizerDto.ds == null ? "0 GB" : rightsizerDto.ds, resources.btl_ds, left, top);
                }
            }
            else
            {
                // 110498 Changed background color of rightsizerPanel
                rightsizerPanel.BackColor = System.Drawing.Color.White;
                rightsizerGeneral.BackColor = System.Drawing.Color.White;
                rightsizerGeneral.Rtf = "{\\rtf1 All VMs are properly configured}";
            }
            if (rightsizerDto.money > 2000 /* 20$ */ && rightsizerDto.money <= 5000 /* 50$ */)
            {
                appletsState.rightsizerState = states.WARNING;
            }
            else if (rightsizerDto.money > 5000  /* 50$ */)
            {
                appletsState.rightsizerState = states.ALARM;
            }
            else
            {
                appletsState.rightsizerState = states.NORMAL;
            }
        }
        private static int addResourceValue(Panel panel, string value, System.Drawing.Image image, int x, int y) {
            PictureBox pb = new PictureBox();
            pb.Image = image;
            pb.Top = y;
            pb.Left = x + 10;
            pb.Width = image.Width;
            pb.Height = image.Height;
            panel.Controls.Add(pb);
            Label lr = new Label();
            lr.Text = value;
            lr.Top = pb.Top;
            lr.Left = pb.Width + pb.Left;
            lr.AutoSize = true;
            lr.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(204)));
            panel.Controls.Add(lr);
            return lr.Left + lr.Width;
        }
        private short pos = 0;

        private void iconChangeTimer_Tick(object sender, EventArgs e)
        {
            if(iconList.Count > 0 || !initialCollect)
            {
                if(pos >= iconList.Count)
                {
                  pos = 0;
                  return;
                }
                notifyIconMainForm.Icon = iconList[pos];
                if(++pos == iconList.Count)
                {
                  pos = 0;
                }
            }
        }

        private void initialCollectTimer_Tick(object sender, EventArgs e)
        {
            if (index <= initialPicturesCount)
            { 
                switch (index)
                {
                    case 1:
                        notifyIconMainForm.Icon = resources.initial1;
                        break;
                    case 2:
                        notifyIconMainForm.Icon = resources.initial2;
                        break;
                    case 3:
                        notifyIconMainForm.Icon = resources.initial3;
                        break;
                    case 4:
                        notifyIconMainForm.Icon = resources.initial4;
                        break;
                    case 5:
                        notifyIconMainForm.Icon = resources.initial5;
                        break;
                    case 6:
                        notifyIconMainForm.Icon = resources.initial6;
                        break;
                }
                index++;
            }
            else
            {
                index = 1;
            }
            
        }

        private void fixitClick(object sender, EventArgs e)
        {
            configOptions config = null;
            try
            {
                config = commonClasses.getConfigOptions(configureTool.getConfigFilePath());
            }
            catch (Exception)
            {
            }
            if (config == null) { return; }
            string remoteLocation = sender.Equals(rightsizerFixit) ? "RightSizer" : "WasteFinder";
            TrayWebService.ticketDto ticket = null;
            try
            {
                ticket = commonClasses.getTicket(remoteLocation);
            }
            catch (Exception)
            {
              MessageBox.Show("Unable to get a auto-login ticket for the appliance. You will need to log in manually.", "Error browsing the appliance.");
            }
            if (ticket == null)
            {
                commonClasses.openUrl(config.urlAdress);
            }
            else
            {
                commonClasses.openUrl(String.Format("{0}#location={1}&ticket={2}", config.urlAdress, remoteLocation, ticket.guid));
            }
        }

        private void fixitMouseDown(object sender, MouseEventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            b.Image = sender.Equals(rightsizerFixit) ? resources.rightsizerDown : resources.wastefinderDown;
        }

        private void fixitMouseHover(object sender, EventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            b.Image = sender.Equals(rightsizerFixit) ? resources.rightsizerHover : resources.wastefinderHover;
        }

        private void fixitMouseLeave(object sender, EventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            b.Image = sender.Equals(rightsizerFixit) ? resources.rightsizerNormal : resources.wastefinderNormal;
        }

        private void fixitMouseUp(object sender, MouseEventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            b.Image = sender.Equals(rightsizerFixit) ? resources.rightsizerNormal : resources.wastefinderNormal;
        }

        private void mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            form = null;
        }

        private void downloadMouseHover(object sender, EventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            b.Image = resources.freeDownloadHover; // have no difference with lable download pictures
        }

        private void downloadMouseDown(object sender, MouseEventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            b.Image = resources.freeDownloadDown;
        }

        private void downloadMouseLeave(object sender, EventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            b.Image = resources.freeDownloadNorm;
        }

        private void downloadMouseUp(object sender, MouseEventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            b.Image = resources.freeDownloadNorm;
        }

        private void downloadClick(object sender, EventArgs e)
        {
            commonClasses.openUrl(FREEDOWNLOAD_URL);
        }

        private void statusTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try {
                commonClasses.openUrl(e.LinkText);
            } catch (Exception) {
            }
        }

        private void fixItCa_Click(object sender, EventArgs e)
        {
            commonClasses.openUrl(PERFORMANCE_PROBLEMS_URL);
        }

        private void fixInCaOp_Click(object sender, EventArgs e)
        {
            commonClasses.openUrl(AVAILABLE_CAPACITY_URL);
        }

        private void fixItOp_Click(object sender, EventArgs e)
        {
            commonClasses.openUrl(OVERALLOCATED_RESOURCES_URL);
        }

        private void moreFreeApps_Click(object sender, EventArgs e)
        {
            commonClasses.openUrl(FREEAPP_URL);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.notifyIconMainForm = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewChartsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.turnOffItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTimer = new System.Windows.Forms.Timer(this.components);
            this.collectTimer = new System.Windows.Forms.Timer(this.components);
            this.iconChangeTimer = new System.Windows.Forms.Timer(this.components);
            this.initialCollectTimer = new System.Windows.Forms.Timer(this.components);
            this.virtualEnvironmentPanel = new System.Windows.Forms.Panel();
            this.teaserPanel = new System.Windows.Forms.Panel();
            this.teaserMessage = new System.Windows.Forms.WebBrowser();
            this.opPanel = new System.Windows.Forms.Panel();
            this.wastefinderPanel = new System.Windows.Forms.Panel();
            this.wastefinderFixit = new System.Windows.Forms.PictureBox();
            this.wastefinderGeneral = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureWastefinder = new System.Windows.Forms.PictureBox();
            this.wastefinderDownload = new System.Windows.Forms.PictureBox();
            this.rightsizerPanel = new System.Windows.Forms.Panel();
            this.rightsizerDetail = new System.Windows.Forms.Panel();
            this.rightsizerFixit = new System.Windows.Forms.PictureBox();
            this.rightsizerGeneral = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureRightsizer = new System.Windows.Forms.PictureBox();
            this.rightsizerDownload = new System.Windows.Forms.PictureBox();
            this.marketingMessage = new System.Windows.Forms.WebBrowser();
            this.statusTextPanel = new System.Windows.Forms.Panel();
            this.statusTextBox = new System.Windows.Forms.RichTextBox();
            this.fixItOp = new System.Windows.Forms.Button();
            this.fixInCaOp = new System.Windows.Forms.Button();
            this.fixItCa = new System.Windows.Forms.Button();
            this.growthRemaining = new System.Windows.Forms.Label();
            this.growthRemainingImage = new System.Windows.Forms.PictureBox();
            this.vmsMayBeAdded = new System.Windows.Forms.Label();
            this.vmsMayBeAddedImage = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.excessiveStorage = new System.Windows.Forms.Label();
            this.excessiveStorageImage = new System.Windows.Forms.PictureBox();
            this.excessiveMemory = new System.Windows.Forms.Label();
            this.excessiveMemoryImage = new System.Windows.Forms.PictureBox();
            this.excessiveCpu = new System.Windows.Forms.Label();
            this.excessiveCpuImage = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.highLatency = new System.Windows.Forms.Label();
            this.highLatencyImage = new System.Windows.Forms.PictureBox();
            this.insufficientStorage = new System.Windows.Forms.Label();
            this.insufficientStorageImage = new System.Windows.Forms.PictureBox();
            this.insufficientMemory = new System.Windows.Forms.Label();
            this.insufficientMemoryImage = new System.Windows.Forms.PictureBox();
            this.insufficientCpu = new System.Windows.Forms.Label();
            this.insufficientCpuImage = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.vCpus = new System.Windows.Forms.Label();
            this.totalCpuSockets = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.virtualStorageCount = new System.Windows.Forms.Label();
            this.virtualStorageCountIcon = new System.Windows.Forms.PictureBox();
            this.virtualMemoryCount = new System.Windows.Forms.Label();
            this.virtualMemoryCountIcon = new System.Windows.Forms.PictureBox();
            this.virtualCpuCount = new System.Windows.Forms.Label();
            this.virtualCpuCountIcon = new System.Windows.Forms.PictureBox();
            this.totalVMCount = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.totalStorageCount = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.totalMemCount = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.totalCpuCount = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.datastoresCount = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.poweredOffCount = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.poweredOnCount = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.resPoolsCount = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.hostsCount = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.clustersCount = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.datacentersCount = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.veAddress = new System.Windows.Forms.Label();
            this.inprocessPanel = new System.Windows.Forms.Panel();
            this.inprocessImage = new System.Windows.Forms.PictureBox();
            this.inprocessLabel = new System.Windows.Forms.Label();
            this.moreFreeApps = new System.Windows.Forms.Label();
            this.contextMenuTrayIcon.SuspendLayout();
            this.virtualEnvironmentPanel.SuspendLayout();
            this.teaserPanel.SuspendLayout();
            this.opPanel.SuspendLayout();
            this.wastefinderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wastefinderFixit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWastefinder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wastefinderDownload)).BeginInit();
            this.rightsizerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightsizerFixit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRightsizer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightsizerDownload)).BeginInit();
            this.statusTextPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.growthRemainingImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmsMayBeAddedImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excessiveStorageImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excessiveMemoryImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excessiveCpuImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highLatencyImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insufficientStorageImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insufficientMemoryImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insufficientCpuImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualStorageCountIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualMemoryCountIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualCpuCountIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.inprocessPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inprocessImage)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIconMainForm
            // 
            this.notifyIconMainForm.ContextMenuStrip = this.contextMenuTrayIcon;
            this.notifyIconMainForm.Icon = ((System.Drawing.Icon)(componentResources.GetObject("notifyIconMainForm.Icon")));
            this.notifyIconMainForm.Text = "Capacity View for Desktop v1.3\r\nBuild xxxxxx.xxxx\r\n";
            this.notifyIconMainForm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconMainForm_MouseClick);
            // 
            // contextMenuTrayIcon
            // 
            this.contextMenuTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewChartsItem,
            this.configureItem,
            this.toolStripSeparator1,
            this.turnOffItem});
            this.contextMenuTrayIcon.Name = "contextMenuStrip1";
            this.contextMenuTrayIcon.Size = new System.Drawing.Size(145, 76);
            // 
            // viewChartsItem
            // 
            this.viewChartsItem.Name = "viewChartsItem";
            this.viewChartsItem.Size = new System.Drawing.Size(144, 22);
            this.viewChartsItem.Text = "View Status";
            this.viewChartsItem.Click += new System.EventHandler(this.viewChartsItem_Click);
            // 
            // configureItem
            // 
            this.configureItem.Name = "configureItem";
            this.configureItem.Size = new System.Drawing.Size(144, 22);
            this.configureItem.Text = "Configure";
            this.configureItem.Click += new System.EventHandler(this.configureItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(141, 6);
            // 
            // turnOffItem
            // 
            this.turnOffItem.Name = "turnOffItem";
            this.turnOffItem.Size = new System.Drawing.Size(144, 22);
            this.turnOffItem.Text = "Exit";
            this.turnOffItem.Click += new System.EventHandler(this.turnOffItem_Click);
            // 
            // mainTimer
            // 
            this.mainTimer.Enabled = true;
            this.mainTimer.Interval = 1000;
            this.mainTimer.Tick += new System.EventHandler(this.mainTimer_Tick);
            // 
            // collectTimer
            // 
            this.collectTimer.Enabled = true;
            this.collectTimer.Interval = 600000;
            this.collectTimer.Tick += new System.EventHandler(this.collectTimer_Tick);
            // 
            // iconChangeTimer
            // 
            this.iconChangeTimer.Enabled = true;
            this.iconChangeTimer.Interval = 2000;
            this.iconChangeTimer.Tick += new System.EventHandler(this.iconChangeTimer_Tick);
            // 
            // initialCollectTimer
            // 
            this.initialCollectTimer.Interval = 200;
            this.initialCollectTimer.Tick += new System.EventHandler(this.initialCollectTimer_Tick);
            // 
            // virtualEnvironmentPanel
            // 
            this.virtualEnvironmentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.virtualEnvironmentPanel.Controls.Add(this.moreFreeApps);
            this.virtualEnvironmentPanel.Controls.Add(this.teaserPanel);
            this.virtualEnvironmentPanel.Controls.Add(this.opPanel);
            this.virtualEnvironmentPanel.Controls.Add(this.statusTextPanel);
            this.virtualEnvironmentPanel.Controls.Add(this.fixItOp);
            this.virtualEnvironmentPanel.Controls.Add(this.fixInCaOp);
            this.virtualEnvironmentPanel.Controls.Add(this.fixItCa);
            this.virtualEnvironmentPanel.Controls.Add(this.growthRemaining);
            this.virtualEnvironmentPanel.Controls.Add(this.growthRemainingImage);
            this.virtualEnvironmentPanel.Controls.Add(this.vmsMayBeAdded);
            this.virtualEnvironmentPanel.Controls.Add(this.vmsMayBeAddedImage);
            this.virtualEnvironmentPanel.Controls.Add(this.label11);
            this.virtualEnvironmentPanel.Controls.Add(this.excessiveStorage);
            this.virtualEnvironmentPanel.Controls.Add(this.excessiveStorageImage);
            this.virtualEnvironmentPanel.Controls.Add(this.excessiveMemory);
            this.virtualEnvironmentPanel.Controls.Add(this.excessiveMemoryImage);
            this.virtualEnvironmentPanel.Controls.Add(this.excessiveCpu);
            this.virtualEnvironmentPanel.Controls.Add(this.excessiveCpuImage);
            this.virtualEnvironmentPanel.Controls.Add(this.label12);
            this.virtualEnvironmentPanel.Controls.Add(this.highLatency);
            this.virtualEnvironmentPanel.Controls.Add(this.highLatencyImage);
            this.virtualEnvironmentPanel.Controls.Add(this.insufficientStorage);
            this.virtualEnvironmentPanel.Controls.Add(this.insufficientStorageImage);
            this.virtualEnvironmentPanel.Controls.Add(this.insufficientMemory);
            this.virtualEnvironmentPanel.Controls.Add(this.insufficientMemoryImage);
            this.virtualEnvironmentPanel.Controls.Add(this.insufficientCpu);
            this.virtualEnvironmentPanel.Controls.Add(this.insufficientCpuImage);
            this.virtualEnvironmentPanel.Controls.Add(this.label8);
            this.virtualEnvironmentPanel.Controls.Add(this.label7);
            this.virtualEnvironmentPanel.Controls.Add(this.vCpus);
            this.virtualEnvironmentPanel.Controls.Add(this.totalCpuSockets);
            this.virtualEnvironmentPanel.Controls.Add(this.label6);
            this.virtualEnvironmentPanel.Controls.Add(this.label2);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox13);
            this.virtualEnvironmentPanel.Controls.Add(this.virtualStorageCount);
            this.virtualEnvironmentPanel.Controls.Add(this.virtualStorageCountIcon);
            this.virtualEnvironmentPanel.Controls.Add(this.virtualMemoryCount);
            this.virtualEnvironmentPanel.Controls.Add(this.virtualMemoryCountIcon);
            this.virtualEnvironmentPanel.Controls.Add(this.virtualCpuCount);
            this.virtualEnvironmentPanel.Controls.Add(this.virtualCpuCountIcon);
            this.virtualEnvironmentPanel.Controls.Add(this.totalVMCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox12);
            this.virtualEnvironmentPanel.Controls.Add(this.totalStorageCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox11);
            this.virtualEnvironmentPanel.Controls.Add(this.totalMemCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox10);
            this.virtualEnvironmentPanel.Controls.Add(this.totalCpuCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox9);
            this.virtualEnvironmentPanel.Controls.Add(this.datastoresCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox8);
            this.virtualEnvironmentPanel.Controls.Add(this.poweredOffCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox7);
            this.virtualEnvironmentPanel.Controls.Add(this.poweredOnCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox6);
            this.virtualEnvironmentPanel.Controls.Add(this.resPoolsCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox5);
            this.virtualEnvironmentPanel.Controls.Add(this.hostsCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox4);
            this.virtualEnvironmentPanel.Controls.Add(this.clustersCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox3);
            this.virtualEnvironmentPanel.Controls.Add(this.datacentersCount);
            this.virtualEnvironmentPanel.Controls.Add(this.pictureBox2);
            this.virtualEnvironmentPanel.Controls.Add(this.veAddress);
            this.virtualEnvironmentPanel.Controls.Add(this.inprocessPanel);
            this.virtualEnvironmentPanel.Location = new System.Drawing.Point(0, 0);
            this.virtualEnvironmentPanel.Name = "virtualEnvironmentPanel";
            this.virtualEnvironmentPanel.Size = new System.Drawing.Size(816, 754);
            this.virtualEnvironmentPanel.TabIndex = 3;
            // 
            // teaserPanel
            // 
            this.teaserPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teaserPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.teaserPanel.Controls.Add(this.teaserMessage);
            this.teaserPanel.Location = new System.Drawing.Point(0, 488);
            this.teaserPanel.Margin = new System.Windows.Forms.Padding(0);
            this.teaserPanel.Name = "teaserPanel";
            this.teaserPanel.Size = new System.Drawing.Size(816, 265);
            this.teaserPanel.TabIndex = 56;
            this.teaserPanel.Visible = false;
            // 
            // teaserMessage
            // 
            this.teaserMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teaserMessage.IsWebBrowserContextMenuEnabled = false;
            this.teaserMessage.Location = new System.Drawing.Point(0, 0);
            this.teaserMessage.Margin = new System.Windows.Forms.Padding(0);
            this.teaserMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.teaserMessage.Name = "teaserMessage";
            this.teaserMessage.ScrollBarsEnabled = false;
            this.teaserMessage.Size = new System.Drawing.Size(811, 266);
            this.teaserMessage.TabIndex = 55;
            // 
            // opPanel
            // 
            this.opPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.opPanel.Controls.Add(this.wastefinderPanel);
            this.opPanel.Controls.Add(this.rightsizerPanel);
            this.opPanel.Controls.Add(this.marketingMessage);
            this.opPanel.Location = new System.Drawing.Point(0, 488);
            this.opPanel.Name = "opPanel";
            this.opPanel.Size = new System.Drawing.Size(816, 266);
            this.opPanel.TabIndex = 87;
            // 
            // wastefinderPanel
            // 
            this.wastefinderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wastefinderPanel.BackColor = System.Drawing.Color.White;
            this.wastefinderPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wastefinderPanel.Controls.Add(this.wastefinderFixit);
            this.wastefinderPanel.Controls.Add(this.wastefinderGeneral);
            this.wastefinderPanel.Controls.Add(this.label5);
            this.wastefinderPanel.Controls.Add(this.pictureWastefinder);
            this.wastefinderPanel.Controls.Add(this.wastefinderDownload);
            this.wastefinderPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.wastefinderPanel.Location = new System.Drawing.Point(0, 185);
            this.wastefinderPanel.Name = "wastefinderPanel";
            this.wastefinderPanel.Size = new System.Drawing.Size(814, 83);
            this.wastefinderPanel.TabIndex = 36;
            this.wastefinderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.wastefinderPanel_Paint);
            this.wastefinderPanel.MouseEnter += new System.EventHandler(this.wastefinderPanel_MouseEnter);
            this.wastefinderPanel.MouseLeave += new System.EventHandler(this.wastefinderPanel_MouseLeave);
            // 
            // wastefinderFixit
            // 
            this.wastefinderFixit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wastefinderFixit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wastefinderFixit.Image = resources.wastefinderNormal;
            this.wastefinderFixit.InitialImage = resources.wastefinderNormal;
            this.wastefinderFixit.Location = new System.Drawing.Point(600, 15);
            this.wastefinderFixit.Name = "wastefinderFixit";
            this.wastefinderFixit.Size = new System.Drawing.Size(197, 42);
            this.wastefinderFixit.TabIndex = 7;
            this.wastefinderFixit.TabStop = false;
            this.wastefinderFixit.MouseLeave += new System.EventHandler(this.fixitMouseLeave);
            this.wastefinderFixit.Click += new System.EventHandler(this.fixitClick);
            this.wastefinderFixit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fixitMouseDown);
            this.wastefinderFixit.MouseHover += new System.EventHandler(this.fixitMouseHover);
            this.wastefinderFixit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fixitMouseUp);
            // 
            // wastefinderGeneral
            // 
            this.wastefinderGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wastefinderGeneral.BackColor = System.Drawing.Color.White;
            this.wastefinderGeneral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wastefinderGeneral.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.wastefinderGeneral.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.wastefinderGeneral.Location = new System.Drawing.Point(76, 6);
            this.wastefinderGeneral.Name = "wastefinderGeneral";
            this.wastefinderGeneral.ReadOnly = true;
            this.wastefinderGeneral.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.wastefinderGeneral.Size = new System.Drawing.Size(519, 62);
            this.wastefinderGeneral.TabIndex = 6;
            this.wastefinderGeneral.TabStop = false;
            this.wastefinderGeneral.Text = "";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.label5.Location = new System.Drawing.Point(4, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 26);
            this.label5.TabIndex = 4;
            this.label5.Text = "Capacity Wastefinder";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureWastefinder
            // 
            this.pictureWastefinder.Image = ((System.Drawing.Image)(componentResources.GetObject("pictureWastefinder.Image")));
            this.pictureWastefinder.InitialImage = ((System.Drawing.Image)(componentResources.GetObject("pictureWastefinder.InitialImage")));
            this.pictureWastefinder.Location = new System.Drawing.Point(15, 2);
            this.pictureWastefinder.Name = "pictureWastefinder";
            this.pictureWastefinder.Size = new System.Drawing.Size(48, 48);
            this.pictureWastefinder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureWastefinder.TabIndex = 0;
            this.pictureWastefinder.TabStop = false;
            // 
            // wastefinderDownload
            // 
            this.wastefinderDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wastefinderDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wastefinderDownload.Image = resources.freeDownloadNorm;
            this.wastefinderDownload.InitialImage = resources.freeDownloadNorm;
            this.wastefinderDownload.Location = new System.Drawing.Point(681, 15);
            this.wastefinderDownload.Name = "wastefinderDownload";
            this.wastefinderDownload.Size = new System.Drawing.Size(118, 32);
            this.wastefinderDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.wastefinderDownload.TabIndex = 9;
            this.wastefinderDownload.TabStop = false;
            this.wastefinderDownload.Visible = false;
            // 
            // rightsizerPanel
            // 
            this.rightsizerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rightsizerPanel.BackColor = System.Drawing.Color.White;
            this.rightsizerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rightsizerPanel.Controls.Add(this.rightsizerDetail);
            this.rightsizerPanel.Controls.Add(this.rightsizerFixit);
            this.rightsizerPanel.Controls.Add(this.rightsizerGeneral);
            this.rightsizerPanel.Controls.Add(this.label4);
            this.rightsizerPanel.Controls.Add(this.pictureRightsizer);
            this.rightsizerPanel.Controls.Add(this.rightsizerDownload);
            this.rightsizerPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.rightsizerPanel.Location = new System.Drawing.Point(0, 102);
            this.rightsizerPanel.Name = "rightsizerPanel";
            this.rightsizerPanel.Size = new System.Drawing.Size(814, 83);
            this.rightsizerPanel.TabIndex = 35;
            this.rightsizerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.rightsizerPanel_Paint);
            this.rightsizerPanel.MouseEnter += new System.EventHandler(this.rightsizerPanel_MouseEnter);
            this.rightsizerPanel.MouseLeave += new System.EventHandler(this.rightsizerPanel_MouseLeave);
            // 
            // rightsizerDetail
            // 
            this.rightsizerDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rightsizerDetail.BackColor = System.Drawing.Color.Transparent;
            this.rightsizerDetail.Font = new System.Drawing.Font("Tahoma", 10F);
            this.rightsizerDetail.Location = new System.Drawing.Point(76, 32);
            this.rightsizerDetail.Name = "rightsizerDetail";
            this.rightsizerDetail.Size = new System.Drawing.Size(519, 44);
            this.rightsizerDetail.TabIndex = 7;
            // 
            // rightsizerFixit
            // 
            this.rightsizerFixit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rightsizerFixit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rightsizerFixit.Image = resources.rightsizerNormal;
            this.rightsizerFixit.InitialImage = resources.rightsizerNormal;
            this.rightsizerFixit.Location = new System.Drawing.Point(600, 12);
            this.rightsizerFixit.Name = "rightsizerFixit";
            this.rightsizerFixit.Size = new System.Drawing.Size(197, 42);
            this.rightsizerFixit.TabIndex = 6;
            this.rightsizerFixit.TabStop = false;
            this.rightsizerFixit.MouseLeave += new System.EventHandler(this.fixitMouseLeave);
            this.rightsizerFixit.Click += new System.EventHandler(this.fixitClick);
            this.rightsizerFixit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fixitMouseDown);
            this.rightsizerFixit.MouseHover += new System.EventHandler(this.fixitMouseHover);
            this.rightsizerFixit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fixitMouseUp);
            // 
            // rightsizerGeneral
            // 
            this.rightsizerGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rightsizerGeneral.BackColor = System.Drawing.Color.White;
            this.rightsizerGeneral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rightsizerGeneral.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.rightsizerGeneral.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rightsizerGeneral.Location = new System.Drawing.Point(76, 6);
            this.rightsizerGeneral.Name = "rightsizerGeneral";
            this.rightsizerGeneral.ReadOnly = true;
            this.rightsizerGeneral.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rightsizerGeneral.Size = new System.Drawing.Size(519, 57);
            this.rightsizerGeneral.TabIndex = 5;
            this.rightsizerGeneral.TabStop = false;
            this.rightsizerGeneral.Text = "";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.label4.Location = new System.Drawing.Point(9, 50);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 26);
            this.label4.TabIndex = 3;
            this.label4.Text = "Capacity Rightsizer";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureRightsizer
            // 
            this.pictureRightsizer.Image = ((System.Drawing.Image)(componentResources.GetObject("pictureRightsizer.Image")));
            this.pictureRightsizer.InitialImage = ((System.Drawing.Image)(componentResources.GetObject("pictureRightsizer.InitialImage")));
            this.pictureRightsizer.Location = new System.Drawing.Point(15, 2);
            this.pictureRightsizer.Name = "pictureRightsizer";
            this.pictureRightsizer.Size = new System.Drawing.Size(48, 48);
            this.pictureRightsizer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureRightsizer.TabIndex = 0;
            this.pictureRightsizer.TabStop = false;
            // 
            // rightsizerDownload
            // 
            this.rightsizerDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rightsizerDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rightsizerDownload.Image = resources.freeDownloadNorm;
            this.rightsizerDownload.InitialImage = resources.freeDownloadNorm;
            this.rightsizerDownload.Location = new System.Drawing.Point(681, 12);
            this.rightsizerDownload.Name = "rightsizerDownload";
            this.rightsizerDownload.Size = new System.Drawing.Size(118, 32);
            this.rightsizerDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rightsizerDownload.TabIndex = 8;
            this.rightsizerDownload.TabStop = false;
            this.rightsizerDownload.Visible = false;
            // 
            // marketingMessage
            // 
            this.marketingMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.marketingMessage.IsWebBrowserContextMenuEnabled = false;
            this.marketingMessage.Location = new System.Drawing.Point(0, 0);
            this.marketingMessage.Margin = new System.Windows.Forms.Padding(0);
            this.marketingMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.marketingMessage.Name = "marketingMessage";
            this.marketingMessage.ScrollBarsEnabled = false;
            this.marketingMessage.Size = new System.Drawing.Size(816, 100);
            this.marketingMessage.TabIndex = 33;
            // 
            // statusTextPanel
            // 
            this.statusTextPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusTextPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusTextPanel.Controls.Add(this.statusTextBox);
            this.statusTextPanel.Location = new System.Drawing.Point(0, 488);
            this.statusTextPanel.Name = "statusTextPanel";
            this.statusTextPanel.Size = new System.Drawing.Size(816, 264);
            this.statusTextPanel.TabIndex = 86;
            // 
            // statusTextBox
            // 
            this.statusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusTextBox.BackColor = System.Drawing.Color.White;
            this.statusTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.statusTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.statusTextBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.statusTextBox.Location = new System.Drawing.Point(20, 20);
            this.statusTextBox.Margin = new System.Windows.Forms.Padding(10);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.ReadOnly = true;
            this.statusTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.statusTextBox.Size = new System.Drawing.Size(774, 223);
            this.statusTextBox.TabIndex = 34;
            this.statusTextBox.TabStop = false;
            this.statusTextBox.Text = "";
            this.statusTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.statusTextBox_LinkClicked);
            // 
            // fixItOp
            // 
            this.fixItOp.BackgroundImage = resources.op;
            this.fixItOp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fixItOp.FlatAppearance.BorderSize = 0;
            this.fixItOp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fixItOp.Location = new System.Drawing.Point(548, 407);
            this.fixItOp.Name = "fixItOp";
            this.fixItOp.Size = new System.Drawing.Size(208, 33);
            this.fixItOp.TabIndex = 84;
            this.fixItOp.UseVisualStyleBackColor = true;
            this.fixItOp.Click += new System.EventHandler(this.fixItOp_Click);
            // 
            // fixInCaOp
            // 
            this.fixInCaOp.BackgroundImage = resources.op_cap;
            this.fixInCaOp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fixInCaOp.FlatAppearance.BorderSize = 0;
            this.fixInCaOp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fixInCaOp.Location = new System.Drawing.Point(331, 390);
            this.fixInCaOp.Name = "fixInCaOp";
            this.fixInCaOp.Size = new System.Drawing.Size(160, 50);
            this.fixInCaOp.TabIndex = 83;
            this.fixInCaOp.UseVisualStyleBackColor = true;
            this.fixInCaOp.Click += new System.EventHandler(this.fixInCaOp_Click);
            // 
            // fixItCa
            // 
            this.fixItCa.BackgroundImage = resources.ca;
            this.fixItCa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fixItCa.FlatAppearance.BorderSize = 0;
            this.fixItCa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fixItCa.Location = new System.Drawing.Point(70, 407);
            this.fixItCa.Name = "fixItCa";
            this.fixItCa.Size = new System.Drawing.Size(208, 33);
            this.fixItCa.TabIndex = 82;
            this.fixItCa.UseVisualStyleBackColor = true;
            this.fixItCa.Click += new System.EventHandler(this.fixItCa_Click);
            // 
            // growthRemaining
            // 
            this.growthRemaining.AutoSize = true;
            this.growthRemaining.Font = new System.Drawing.Font("Tahoma", 10F);
            this.growthRemaining.Location = new System.Drawing.Point(355, 334);
            this.growthRemaining.Name = "growthRemaining";
            this.growthRemaining.Size = new System.Drawing.Size(146, 17);
            this.growthRemaining.TabIndex = 81;
            this.growthRemaining.Text = "0% Growth Remaining";
            // 
            // growthRemainingImage
            // 
            this.growthRemainingImage.Image = resources.normal;
            this.growthRemainingImage.InitialImage = resources.normal;
            this.growthRemainingImage.Location = new System.Drawing.Point(330, 331);
            this.growthRemainingImage.Name = "growthRemainingImage";
            this.growthRemainingImage.Size = new System.Drawing.Size(22, 22);
            this.growthRemainingImage.TabIndex = 80;
            this.growthRemainingImage.TabStop = false;
            // 
            // vmsMayBeAdded
            // 
            this.vmsMayBeAdded.AutoSize = true;
            this.vmsMayBeAdded.Font = new System.Drawing.Font("Tahoma", 10F);
            this.vmsMayBeAdded.Location = new System.Drawing.Point(355, 311);
            this.vmsMayBeAdded.Name = "vmsMayBeAdded";
            this.vmsMayBeAdded.Size = new System.Drawing.Size(135, 17);
            this.vmsMayBeAdded.TabIndex = 79;
            this.vmsMayBeAdded.Text = "0 VMs May Be Added";
            // 
            // vmsMayBeAddedImage
            // 
            this.vmsMayBeAddedImage.Image = resources.normal;
            this.vmsMayBeAddedImage.InitialImage = resources.normal;
            this.vmsMayBeAddedImage.Location = new System.Drawing.Point(330, 308);
            this.vmsMayBeAddedImage.Name = "vmsMayBeAddedImage";
            this.vmsMayBeAddedImage.Size = new System.Drawing.Size(22, 22);
            this.vmsMayBeAddedImage.TabIndex = 78;
            this.vmsMayBeAddedImage.TabStop = false;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(353, 284);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(147, 18);
            this.label11.TabIndex = 77;
            this.label11.Text = "Available Capacity";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // excessiveStorage
            // 
            this.excessiveStorage.AutoSize = true;
            this.excessiveStorage.Font = new System.Drawing.Font("Tahoma", 10F);
            this.excessiveStorage.Location = new System.Drawing.Point(571, 357);
            this.excessiveStorage.Name = "excessiveStorage";
            this.excessiveStorage.Size = new System.Drawing.Size(188, 17);
            this.excessiveStorage.TabIndex = 76;
            this.excessiveStorage.Text = "0 VMs with Excessive Storage";
            // 
            // excessiveStorageImage
            // 
            this.excessiveStorageImage.Image = resources.normal;
            this.excessiveStorageImage.InitialImage = resources.normal;
            this.excessiveStorageImage.Location = new System.Drawing.Point(546, 354);
            this.excessiveStorageImage.Name = "excessiveStorageImage";
            this.excessiveStorageImage.Size = new System.Drawing.Size(22, 22);
            this.excessiveStorageImage.TabIndex = 75;
            this.excessiveStorageImage.TabStop = false;
            // 
            // excessiveMemory
            // 
            this.excessiveMemory.AutoSize = true;
            this.excessiveMemory.Font = new System.Drawing.Font("Tahoma", 10F);
            this.excessiveMemory.Location = new System.Drawing.Point(571, 334);
            this.excessiveMemory.Name = "excessiveMemory";
            this.excessiveMemory.Size = new System.Drawing.Size(190, 17);
            this.excessiveMemory.TabIndex = 74;
            this.excessiveMemory.Text = "0 VMs with Excessive Memory";
            // 
            // excessiveMemoryImage
            // 
            this.excessiveMemoryImage.Image = resources.normal;
            this.excessiveMemoryImage.InitialImage = resources.normal;
            this.excessiveMemoryImage.Location = new System.Drawing.Point(546, 331);
            this.excessiveMemoryImage.Name = "excessiveMemoryImage";
            this.excessiveMemoryImage.Size = new System.Drawing.Size(22, 22);
            this.excessiveMemoryImage.TabIndex = 73;
            this.excessiveMemoryImage.TabStop = false;
            // 
            // excessiveCpu
            // 
            this.excessiveCpu.AutoSize = true;
            this.excessiveCpu.Font = new System.Drawing.Font("Tahoma", 10F);
            this.excessiveCpu.Location = new System.Drawing.Point(571, 311);
            this.excessiveCpu.Name = "excessiveCpu";
            this.excessiveCpu.Size = new System.Drawing.Size(166, 17);
            this.excessiveCpu.TabIndex = 72;
            this.excessiveCpu.Text = "0 VMs with Excessive CPU";
            // 
            // excessiveCpuImage
            // 
            this.excessiveCpuImage.Image = resources.normal;
            this.excessiveCpuImage.InitialImage = resources.normal;
            this.excessiveCpuImage.Location = new System.Drawing.Point(546, 308);
            this.excessiveCpuImage.Name = "excessiveCpuImage";
            this.excessiveCpuImage.Size = new System.Drawing.Size(22, 22);
            this.excessiveCpuImage.TabIndex = 71;
            this.excessiveCpuImage.TabStop = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(569, 284);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(203, 18);
            this.label12.TabIndex = 70;
            this.label12.Text = "Over-Allocated Resources";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // highLatency
            // 
            this.highLatency.AutoSize = true;
            this.highLatency.Font = new System.Drawing.Font("Tahoma", 10F);
            this.highLatency.Location = new System.Drawing.Point(84, 380);
            this.highLatency.Name = "highLatency";
            this.highLatency.Size = new System.Drawing.Size(209, 17);
            this.highLatency.TabIndex = 69;
            this.highLatency.Text = "0 VMs with High Disk I/O Latency";
            // 
            // highLatencyImage
            // 
            this.highLatencyImage.Image = resources.normal;
            this.highLatencyImage.InitialImage = resources.normal;
            this.highLatencyImage.Location = new System.Drawing.Point(59, 377);
            this.highLatencyImage.Name = "highLatencyImage";
            this.highLatencyImage.Size = new System.Drawing.Size(22, 22);
            this.highLatencyImage.TabIndex = 68;
            this.highLatencyImage.TabStop = false;
            // 
            // insufficientStorage
            // 
            this.insufficientStorage.AutoSize = true;
            this.insufficientStorage.Font = new System.Drawing.Font("Tahoma", 10F);
            this.insufficientStorage.Location = new System.Drawing.Point(84, 357);
            this.insufficientStorage.Name = "insufficientStorage";
            this.insufficientStorage.Size = new System.Drawing.Size(194, 17);
            this.insufficientStorage.TabIndex = 67;
            this.insufficientStorage.Text = "0 VMs with Insufficient Storage";
            // 
            // insufficientStorageImage
            // 
            this.insufficientStorageImage.Image = resources.normal;
            this.insufficientStorageImage.InitialImage = resources.normal;
            this.insufficientStorageImage.Location = new System.Drawing.Point(59, 354);
            this.insufficientStorageImage.Name = "insufficientStorageImage";
            this.insufficientStorageImage.Size = new System.Drawing.Size(22, 22);
            this.insufficientStorageImage.TabIndex = 66;
            this.insufficientStorageImage.TabStop = false;
            // 
            // insufficientMemory
            // 
            this.insufficientMemory.AutoSize = true;
            this.insufficientMemory.Font = new System.Drawing.Font("Tahoma", 10F);
            this.insufficientMemory.Location = new System.Drawing.Point(84, 334);
            this.insufficientMemory.Name = "insufficientMemory";
            this.insufficientMemory.Size = new System.Drawing.Size(196, 17);
            this.insufficientMemory.TabIndex = 65;
            this.insufficientMemory.Text = "0 VMs with Insufficient Memory";
            // 
            // insufficientMemoryImage
            // 
            this.insufficientMemoryImage.Image = resources.normal;
            this.insufficientMemoryImage.InitialImage = resources.normal;
            this.insufficientMemoryImage.Location = new System.Drawing.Point(59, 331);
            this.insufficientMemoryImage.Name = "insufficientMemoryImage";
            this.insufficientMemoryImage.Size = new System.Drawing.Size(22, 22);
            this.insufficientMemoryImage.TabIndex = 64;
            this.insufficientMemoryImage.TabStop = false;
            // 
            // insufficientCpu
            // 
            this.insufficientCpu.AutoSize = true;
            this.insufficientCpu.Font = new System.Drawing.Font("Tahoma", 10F);
            this.insufficientCpu.Location = new System.Drawing.Point(84, 311);
            this.insufficientCpu.Name = "insufficientCpu";
            this.insufficientCpu.Size = new System.Drawing.Size(172, 17);
            this.insufficientCpu.TabIndex = 63;
            this.insufficientCpu.Text = "0 VMs with Insufficient CPU";
            // 
            // insufficientCpuImage
            // 
            this.insufficientCpuImage.Image = resources.normal;
            this.insufficientCpuImage.InitialImage = resources.normal;
            this.insufficientCpuImage.Location = new System.Drawing.Point(59, 308);
            this.insufficientCpuImage.Name = "insufficientCpuImage";
            this.insufficientCpuImage.Size = new System.Drawing.Size(22, 22);
            this.insufficientCpuImage.TabIndex = 62;
            this.insufficientCpuImage.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(82, 284);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(178, 18);
            this.label8.TabIndex = 61;
            this.label8.Text = "Performance Problems";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(470, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 18);
            this.label7.TabIndex = 60;
            this.label7.Text = "Virtual Resources";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vCpus
            // 
            this.vCpus.AutoSize = true;
            this.vCpus.Font = new System.Drawing.Font("Tahoma", 10F);
            this.vCpus.Location = new System.Drawing.Point(470, 214);
            this.vCpus.Name = "vCpus";
            this.vCpus.Size = new System.Drawing.Size(70, 17);
            this.vCpus.TabIndex = 59;
            this.vCpus.Text = "(0 vCPUs)";
            // 
            // totalCpuSockets
            // 
            this.totalCpuSockets.AutoSize = true;
            this.totalCpuSockets.Font = new System.Drawing.Font("Tahoma", 10F);
            this.totalCpuSockets.Location = new System.Drawing.Point(164, 214);
            this.totalCpuSockets.Name = "totalCpuSockets";
            this.totalCpuSockets.Size = new System.Drawing.Size(133, 17);
            this.totalCpuSockets.TabIndex = 58;
            this.totalCpuSockets.Text = "(0 Sockets, 0 Cores)";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(164, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 18);
            this.label6.TabIndex = 57;
            this.label6.Text = "Physical Resources";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 19F);
            this.label2.Location = new System.Drawing.Point(451, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 31);
            this.label2.TabIndex = 50;
            this.label2.Text = "Capacity View";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = resources.torvara;
            this.pictureBox13.Location = new System.Drawing.Point(188, 16);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(240, 45);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox13.TabIndex = 49;
            this.pictureBox13.TabStop = false;
            // 
            // virtualStorageCount
            // 
            this.virtualStorageCount.AutoSize = true;
            this.virtualStorageCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.virtualStorageCount.Location = new System.Drawing.Point(470, 253);
            this.virtualStorageCount.Name = "virtualStorageCount";
            this.virtualStorageCount.Size = new System.Drawing.Size(199, 17);
            this.virtualStorageCount.TabIndex = 44;
            this.virtualStorageCount.Text = "Allocated Storage 0 Bytes - 0%";
            // 
            // virtualStorageCountIcon
            // 
            this.virtualStorageCountIcon.Image = resources.btl_ds;
            this.virtualStorageCountIcon.Location = new System.Drawing.Point(450, 253);
            this.virtualStorageCountIcon.Name = "virtualStorageCountIcon";
            this.virtualStorageCountIcon.Size = new System.Drawing.Size(16, 16);
            this.virtualStorageCountIcon.TabIndex = 43;
            this.virtualStorageCountIcon.TabStop = false;
            // 
            // virtualMemoryCount
            // 
            this.virtualMemoryCount.AutoSize = true;
            this.virtualMemoryCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.virtualMemoryCount.Location = new System.Drawing.Point(470, 234);
            this.virtualMemoryCount.Name = "virtualMemoryCount";
            this.virtualMemoryCount.Size = new System.Drawing.Size(201, 17);
            this.virtualMemoryCount.TabIndex = 42;
            this.virtualMemoryCount.Text = "Allocated Memory 0 Bytes - 0%";
            // 
            // virtualMemoryCountIcon
            // 
            this.virtualMemoryCountIcon.Image = resources.btl_mem;
            this.virtualMemoryCountIcon.Location = new System.Drawing.Point(450, 234);
            this.virtualMemoryCountIcon.Name = "virtualMemoryCountIcon";
            this.virtualMemoryCountIcon.Size = new System.Drawing.Size(16, 16);
            this.virtualMemoryCountIcon.TabIndex = 41;
            this.virtualMemoryCountIcon.TabStop = false;
            // 
            // virtualCpuCount
            // 
            this.virtualCpuCount.AutoSize = true;
            this.virtualCpuCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.virtualCpuCount.Location = new System.Drawing.Point(470, 194);
            this.virtualCpuCount.Name = "virtualCpuCount";
            this.virtualCpuCount.Size = new System.Drawing.Size(162, 17);
            this.virtualCpuCount.TabIndex = 40;
            this.virtualCpuCount.Text = "Allocated CPU 0 Hz  - 0%";
            // 
            // virtualCpuCountIcon
            // 
            this.virtualCpuCountIcon.Image = resources.btl_cpu;
            this.virtualCpuCountIcon.Location = new System.Drawing.Point(450, 194);
            this.virtualCpuCountIcon.Name = "virtualCpuCountIcon";
            this.virtualCpuCountIcon.Size = new System.Drawing.Size(16, 16);
            this.virtualCpuCountIcon.TabIndex = 39;
            this.virtualCpuCountIcon.TabStop = false;
            // 
            // totalVMCount
            // 
            this.totalVMCount.AutoSize = true;
            this.totalVMCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.totalVMCount.Location = new System.Drawing.Point(353, 146);
            this.totalVMCount.Name = "totalVMCount";
            this.totalVMCount.Size = new System.Drawing.Size(78, 17);
            this.totalVMCount.TabIndex = 29;
            this.totalVMCount.Text = "0 Total VMs";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = resources.vm;
            this.pictureBox12.Location = new System.Drawing.Point(334, 146);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(16, 16);
            this.pictureBox12.TabIndex = 28;
            this.pictureBox12.TabStop = false;
            // 
            // totalStorageCount
            // 
            this.totalStorageCount.AutoSize = true;
            this.totalStorageCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.totalStorageCount.Location = new System.Drawing.Point(164, 254);
            this.totalStorageCount.Name = "totalStorageCount";
            this.totalStorageCount.Size = new System.Drawing.Size(158, 17);
            this.totalStorageCount.TabIndex = 27;
            this.totalStorageCount.Text = "Physical Storage 0 Bytes";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = resources.btl_ds;
            this.pictureBox11.Location = new System.Drawing.Point(144, 254);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(16, 16);
            this.pictureBox11.TabIndex = 26;
            this.pictureBox11.TabStop = false;
            // 
            // totalMemCount
            // 
            this.totalMemCount.AutoSize = true;
            this.totalMemCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.totalMemCount.Location = new System.Drawing.Point(164, 234);
            this.totalMemCount.Name = "totalMemCount";
            this.totalMemCount.Size = new System.Drawing.Size(160, 17);
            this.totalMemCount.TabIndex = 24;
            this.totalMemCount.Text = "Physical Memory 0 Bytes";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = resources.btl_mem;
            this.pictureBox10.Location = new System.Drawing.Point(144, 234);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(16, 16);
            this.pictureBox10.TabIndex = 23;
            this.pictureBox10.TabStop = false;
            // 
            // totalCpuCount
            // 
            this.totalCpuCount.AutoSize = true;
            this.totalCpuCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.totalCpuCount.Location = new System.Drawing.Point(164, 194);
            this.totalCpuCount.Name = "totalCpuCount";
            this.totalCpuCount.Size = new System.Drawing.Size(117, 17);
            this.totalCpuCount.TabIndex = 22;
            this.totalCpuCount.Text = "Physical CPU 0 Hz";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = resources.btl_cpu;
            this.pictureBox9.Location = new System.Drawing.Point(144, 194);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(16, 16);
            this.pictureBox9.TabIndex = 21;
            this.pictureBox9.TabStop = false;
            // 
            // datastoresCount
            // 
            this.datastoresCount.AutoSize = true;
            this.datastoresCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.datastoresCount.Location = new System.Drawing.Point(592, 126);
            this.datastoresCount.Name = "datastoresCount";
            this.datastoresCount.Size = new System.Drawing.Size(86, 17);
            this.datastoresCount.TabIndex = 20;
            this.datastoresCount.Text = "0 Datastores";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = resources.btl_ds;
            this.pictureBox8.Location = new System.Drawing.Point(572, 129);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(16, 16);
            this.pictureBox8.TabIndex = 19;
            this.pictureBox8.TabStop = false;
            // 
            // poweredOffCount
            // 
            this.poweredOffCount.AutoSize = true;
            this.poweredOffCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.poweredOffCount.Location = new System.Drawing.Point(353, 126);
            this.poweredOffCount.Name = "poweredOffCount";
            this.poweredOffCount.Size = new System.Drawing.Size(108, 17);
            this.poweredOffCount.TabIndex = 18;
            this.poweredOffCount.Text = "0 Power Off VMs";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = resources.vm;
            this.pictureBox7.Location = new System.Drawing.Point(334, 126);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(16, 16);
            this.pictureBox7.TabIndex = 17;
            this.pictureBox7.TabStop = false;
            // 
            // poweredOnCount
            // 
            this.poweredOnCount.AutoSize = true;
            this.poweredOnCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.poweredOnCount.Location = new System.Drawing.Point(353, 106);
            this.poweredOnCount.Name = "poweredOnCount";
            this.poweredOnCount.Size = new System.Drawing.Size(108, 17);
            this.poweredOnCount.TabIndex = 16;
            this.poweredOnCount.Text = "0 Power On VMs";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = resources.vm_on;
            this.pictureBox6.Location = new System.Drawing.Point(334, 106);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            this.pictureBox6.TabIndex = 15;
            this.pictureBox6.TabStop = false;
            // 
            // resPoolsCount
            // 
            this.resPoolsCount.AutoSize = true;
            this.resPoolsCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.resPoolsCount.Location = new System.Drawing.Point(592, 106);
            this.resPoolsCount.Name = "resPoolsCount";
            this.resPoolsCount.Size = new System.Drawing.Size(113, 17);
            this.resPoolsCount.TabIndex = 14;
            this.resPoolsCount.Text = "0 Resource Pools";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = resources.respool;
            this.pictureBox5.Location = new System.Drawing.Point(573, 106);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 13;
            this.pictureBox5.TabStop = false;
            // 
            // hostsCount
            // 
            this.hostsCount.AutoSize = true;
            this.hostsCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.hostsCount.Location = new System.Drawing.Point(130, 146);
            this.hostsCount.Name = "hostsCount";
            this.hostsCount.Size = new System.Drawing.Size(54, 17);
            this.hostsCount.TabIndex = 12;
            this.hostsCount.Text = "0 Hosts";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = resources.host;
            this.pictureBox4.Location = new System.Drawing.Point(110, 146);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.TabIndex = 11;
            this.pictureBox4.TabStop = false;
            // 
            // clustersCount
            // 
            this.clustersCount.AutoSize = true;
            this.clustersCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.clustersCount.Location = new System.Drawing.Point(130, 126);
            this.clustersCount.Name = "clustersCount";
            this.clustersCount.Size = new System.Drawing.Size(68, 17);
            this.clustersCount.TabIndex = 10;
            this.clustersCount.Text = "0 Clusters";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = resources.cluster;
            this.pictureBox3.Location = new System.Drawing.Point(110, 126);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            // 
            // datacentersCount
            // 
            this.datacentersCount.AutoSize = true;
            this.datacentersCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.datacentersCount.Location = new System.Drawing.Point(130, 106);
            this.datacentersCount.Name = "datacentersCount";
            this.datacentersCount.Size = new System.Drawing.Size(100, 17);
            this.datacentersCount.TabIndex = 8;
            this.datacentersCount.Text = "0 Data Centers";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = resources.datacenter;
            this.pictureBox2.Location = new System.Drawing.Point(110, 106);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // veAddress
            // 
            this.veAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.veAddress.Font = new System.Drawing.Font("Tahoma", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.veAddress.Location = new System.Drawing.Point(0, 76);
            this.veAddress.Name = "veAddress";
            this.veAddress.Size = new System.Drawing.Size(818, 22);
            this.veAddress.TabIndex = 6;
            this.veAddress.Text = "Virtual Environment";
            this.veAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inprocessPanel
            // 
            this.inprocessPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inprocessPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.inprocessPanel.Controls.Add(this.inprocessImage);
            this.inprocessPanel.Controls.Add(this.inprocessLabel);
            this.inprocessPanel.Location = new System.Drawing.Point(0, 488);
            this.inprocessPanel.Name = "inprocessPanel";
            this.inprocessPanel.Size = new System.Drawing.Size(816, 265);
            this.inprocessPanel.TabIndex = 38;
            // 
            // inprocessImage
            // 
            this.inprocessImage.ErrorImage = resources.inprocess;
            this.inprocessImage.Image = resources.inprocess;
            this.inprocessImage.InitialImage = resources.inprocess;
            this.inprocessImage.Location = new System.Drawing.Point(390, 100);
            this.inprocessImage.Name = "inprocessImage";
            this.inprocessImage.Size = new System.Drawing.Size(32, 32);
            this.inprocessImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.inprocessImage.TabIndex = 39;
            this.inprocessImage.TabStop = false;
            // 
            // inprocessLabel
            // 
            this.inprocessLabel.AutoSize = true;
            this.inprocessLabel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.inprocessLabel.Location = new System.Drawing.Point(367, 135);
            this.inprocessLabel.Name = "inprocessLabel";
            this.inprocessLabel.Size = new System.Drawing.Size(78, 17);
            this.inprocessLabel.TabIndex = 38;
            this.inprocessLabel.Text = "Collecting...";
            // 
            // moreFreeApps
            // 
            this.moreFreeApps.AutoSize = true;
            this.moreFreeApps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moreFreeApps.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moreFreeApps.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.moreFreeApps.Location = new System.Drawing.Point(248, 455);
            this.moreFreeApps.Name = "moreFreeApps";
            this.moreFreeApps.Size = new System.Drawing.Size(320, 24);
            this.moreFreeApps.TabIndex = 88;
            this.moreFreeApps.Text = "Get More Free Apps at TorvaRa";
            this.moreFreeApps.Click += new System.EventHandler(this.moreFreeApps_Click);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 754);
            this.Controls.Add(this.virtualEnvironmentPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(componentResources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(20, 20);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TorvaRa Capacity View";
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainForm_FormClosed);
            this.contextMenuTrayIcon.ResumeLayout(false);
            this.virtualEnvironmentPanel.ResumeLayout(false);
            this.virtualEnvironmentPanel.PerformLayout();
            this.teaserPanel.ResumeLayout(false);
            this.opPanel.ResumeLayout(false);
            this.wastefinderPanel.ResumeLayout(false);
            this.wastefinderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wastefinderFixit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWastefinder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wastefinderDownload)).EndInit();
            this.rightsizerPanel.ResumeLayout(false);
            this.rightsizerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightsizerFixit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRightsizer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightsizerDownload)).EndInit();
            this.statusTextPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.growthRemainingImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmsMayBeAddedImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excessiveStorageImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excessiveMemoryImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excessiveCpuImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highLatencyImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insufficientStorageImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insufficientMemoryImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insufficientCpuImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualStorageCountIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualMemoryCountIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualCpuCountIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.inprocessPanel.ResumeLayout(false);
            this.inprocessPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inprocessImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon notifyIconMainForm;
        private System.Windows.Forms.ContextMenuStrip contextMenuTrayIcon;
        private System.Windows.Forms.ToolStripMenuItem viewChartsItem;
        private System.Windows.Forms.ToolStripMenuItem configureItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem turnOffItem;
        private System.Windows.Forms.Timer mainTimer;
        private System.Windows.Forms.Timer collectTimer;
        private System.Windows.Forms.Timer iconChangeTimer;
        private System.Windows.Forms.Timer initialCollectTimer;
        private System.Windows.Forms.Panel virtualEnvironmentPanel;
        private System.Windows.Forms.Label veAddress;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label poweredOffCount;
        private System.Windows.Forms.Label poweredOnCount;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label resPoolsCount;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label hostsCount;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label clustersCount;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label datacentersCount;
        private System.Windows.Forms.Label datastoresCount;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label totalMemCount;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label totalCpuCount;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label totalStorageCount;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label totalVMCount;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Panel inprocessPanel;
        private System.Windows.Forms.Label inprocessLabel;
        private System.Windows.Forms.PictureBox inprocessImage;
        private System.Windows.Forms.Label virtualStorageCount;
        private System.Windows.Forms.PictureBox virtualStorageCountIcon;
        private System.Windows.Forms.Label virtualMemoryCount;
        private System.Windows.Forms.PictureBox virtualMemoryCountIcon;
        private System.Windows.Forms.Label virtualCpuCount;
        private System.Windows.Forms.PictureBox virtualCpuCountIcon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Panel teaserPanel;
        private System.Windows.Forms.WebBrowser teaserMessage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label vCpus;
        private System.Windows.Forms.Label totalCpuSockets;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label insufficientCpu;
        private System.Windows.Forms.PictureBox insufficientCpuImage;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label highLatency;
        private System.Windows.Forms.PictureBox highLatencyImage;
        private System.Windows.Forms.Label insufficientStorage;
        private System.Windows.Forms.PictureBox insufficientStorageImage;
        private System.Windows.Forms.Label insufficientMemory;
        private System.Windows.Forms.PictureBox insufficientMemoryImage;
        private System.Windows.Forms.Label growthRemaining;
        private System.Windows.Forms.PictureBox growthRemainingImage;
        private System.Windows.Forms.Label vmsMayBeAdded;
        private System.Windows.Forms.PictureBox vmsMayBeAddedImage;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label excessiveStorage;
        private System.Windows.Forms.PictureBox excessiveStorageImage;
        private System.Windows.Forms.Label excessiveMemory;
        private System.Windows.Forms.PictureBox excessiveMemoryImage;
        private System.Windows.Forms.Label excessiveCpu;
        private System.Windows.Forms.PictureBox excessiveCpuImage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button fixItCa;
        private System.Windows.Forms.Button fixInCaOp;
        private System.Windows.Forms.Button fixItOp;
        private System.Windows.Forms.Panel statusTextPanel;
        private System.Windows.Forms.RichTextBox statusTextBox;
        private System.Windows.Forms.Panel opPanel;
        private System.Windows.Forms.Panel rightsizerPanel;
        private System.Windows.Forms.Panel rightsizerDetail;
        private System.Windows.Forms.PictureBox rightsizerFixit;
        private System.Windows.Forms.RichTextBox rightsizerGeneral;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureRightsizer;
        private System.Windows.Forms.PictureBox rightsizerDownload;
        private System.Windows.Forms.WebBrowser marketingMessage;
        private System.Windows.Forms.Panel wastefinderPanel;
        private System.Windows.Forms.PictureBox wastefinderFixit;
        private System.Windows.Forms.RichTextBox wastefinderGeneral;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureWastefinder;
        private System.Windows.Forms.PictureBox wastefinderDownload;
        private System.Windows.Forms.Label moreFreeApps;

        public class IndicatorState {
            public bool insufficientCpu = true;
            public bool insufficientMemory = true;
            public bool insufficientStorage = true;
            public bool highLatency = true;
            public bool excessiveCpu = true;
            public bool excessiveMemory = true;
            public bool excessiveStorage = true;
            public bool vmsCanBeAdded = true;
            public bool growthRemaining = true;
            public bool worseThanPrevious = false;
            public IndicatorState() {
                insufficientCpu = insufficientMemory = insufficientStorage =
                highLatency = excessiveCpu = excessiveMemory = excessiveStorage =
                vmsCanBeAdded = growthRemaining = true;
                worseThanPrevious = false;
            }
            public bool wasBetter(IndicatorState than) {
                if ((insufficientCpu && !than.insufficientCpu) ||
                     (insufficientMemory && !than.insufficientMemory) ||
                     (insufficientStorage && !than.insufficientStorage) ||
                     (highLatency && !than.highLatency) ||
                     (excessiveCpu && !than.excessiveCpu) ||
                     (excessiveMemory && !than.excessiveMemory) ||
                     (excessiveStorage && !than.excessiveStorage) ||
                     (vmsCanBeAdded && !than.vmsCanBeAdded) ||
                     (growthRemaining && !than.growthRemaining)
                ) {
                    return true;
                }
                return false;
            }
        }
    }
}
