using System.Runtime.CompilerServices;

namespace ObsaRex {
	public partial class mainwindow
		: System.Windows.Forms.Form {
		#region " Windows Form Designer generated code "

		private System.Windows.Forms.MenuItem _MenuItem5;
		private System.Windows.Forms.TextBox _txtZip;
		private System.Windows.Forms.MenuItem _mnuExit;
		private System.Windows.Forms.TextBox _txtPhone;
		private System.Windows.Forms.TextBox _txtCity;
		private System.Windows.Forms.MenuItem _MenuItem4;
		private dsDailyRoutes _DsDailyRoutes1;
		private System.Windows.Forms.Label _lblCustomerName;
		private System.Windows.Forms.TextBox _txtContact;
		private System.Windows.Forms.MainMenu _MainMenu1;
		private System.Windows.Forms.TextBox _txtCustomerID;
		private System.Windows.Forms.MenuItem _mnuStartOfDay;
		private System.Windows.Forms.MenuItem _mnuDeletePickup;
		private System.Windows.Forms.Label _lblComment;
		private System.Windows.Forms.TextBox _txtClosingTime;
		private System.Windows.Forms.Label _lblClosingTime;
		private System.Windows.Forms.Label _lblContact;
		private System.Windows.Forms.MenuItem _mnuAddNewCustomer;
		private System.Windows.Forms.Label _lblPhone;
		private System.Windows.Forms.MenuItem _mnuCustomerDetails;
		private System.Windows.Forms.TextBox _txtComment;
		private System.Windows.Forms.Label _lblZip;
		private System.Windows.Forms.MenuItem _mnuAddOneTimePickup;
		private System.Windows.Forms.Label _lblState;
		private System.Windows.Forms.MenuItem _mnuEndOfDay;
		private System.Windows.Forms.TextBox _txtState;
		private System.Windows.Forms.ContextMenu _mnuRoute;
		private System.Windows.Forms.Label _lblCity;
		private System.Windows.Forms.MenuItem _mnuDefaultRoutes;
		private System.Windows.Forms.Label _lblAddress;
		private System.Windows.Forms.Label _lblCustomerID;
		private System.Windows.Forms.GroupBox _grpRoute;
		private System.Windows.Forms.MenuItem _mnuEditRoutes;
		private System.Windows.Forms.Button _btnSaveCustomerInfo;
		private System.Data.Odbc.OdbcCommand _OdbcSelectCommand8;
		private System.Windows.Forms.MenuItem _mnuAddRoute;
		private System.Data.Odbc.OdbcConnection _OdbcConnection1;
		private System.Windows.Forms.TextBox _txtAddress1;
		private System.Windows.Forms.MenuItem _mnuRefreshRoutes;
		private System.Windows.Forms.Button _btnCustomerDetails;
		private System.Windows.Forms.TextBox _txtAddress2;
		private System.Windows.Forms.Panel _pnlCustomerDetails;
		private System.Windows.Forms.MenuItem _mnuDispatch;
		private System.Windows.Forms.MenuItem _mnuSaveWindowPositions;
		private System.Windows.Forms.MenuItem _mnuEmptyArchive;
		private System.Windows.Forms.MenuItem _mnuCleanUpDatabase;
		private System.Data.Odbc.OdbcCommand _OdbcSelectCommand2;
		private System.Data.Odbc.OdbcCommand _OdbcInsertCommand3;
		private System.Windows.Forms.MenuItem _mnuCloseRoutes;
		private System.Data.Odbc.OdbcCommand _OdbcSelectCommand3;
		private System.Data.Odbc.OdbcCommand _OdbcInsertCommand2;
		private System.Windows.Forms.Panel _pnlAddPickup;
		private System.Windows.Forms.MenuItem _mnuSetDispatchDate;
		private System.Windows.Forms.ContextMenu _mnuRefresh;
		private System.Windows.Forms.TextBox _txtDefaultRouteName;
		private System.Windows.Forms.MenuItem _mnuRefreshRoute;
		private System.Windows.Forms.TextBox _txtDefaultRouteID;
		private System.Windows.Forms.MenuItem _mnuSelectDataSource;
		private System.Windows.Forms.Label _lblDefaultRoute;
		private System.Windows.Forms.Panel _pnlCustomerList;
		private System.Windows.Forms.Button _btnCancel;
		private System.Windows.Forms.MenuItem _mnuAddDailyPickup;
		private System.Windows.Forms.MenuItem _mnuAddDriver;
		private System.Windows.Forms.MenuItem _mnuDeleteDrivers;
		private System.Windows.Forms.Label _lblCustomerCity;
		private System.Windows.Forms.TextBox _txtDefaultDriverID;
		private System.Windows.Forms.MenuItem _mnuRefresh_EditRoute;
		private System.Windows.Forms.MenuItem _mnuRefresh_DeleteRoute;
		private System.Windows.Forms.StatusBar _sbarMain;
		private System.Windows.Forms.MenuItem _mnuEditDeleteDailyPickup;
		private System.Windows.Forms.Button _btnCloseCustDetails;
		private System.Windows.Forms.TextBox _txtCustName;
		private System.Windows.Forms.Label _lblCustName;
		private System.Windows.Forms.Label _lblCustID;
		private System.Windows.Forms.MenuItem _mnuEditCustomers;
		private System.Windows.Forms.TextBox _txtDebug;
		private System.Windows.Forms.TextBox _txtCustID;
		private System.Windows.Forms.MenuItem _mnuShowHideMessages;
		private dsCurrentDayPickups _DsCurrentDayPickups;
		private System.Data.Odbc.OdbcConnection _OdbcConnection2;
		private System.Data.Odbc.OdbcConnection _OdbcConnectionForTimerLoop;
		private System.Windows.Forms.MenuItem _mnuGetData;
		private System.Windows.Forms.Label _lblDefaultDriver;
		private dsCurrentDayPickupsByRoute _DsCurrentDayPickupsByRoute1;
		private System.Windows.Forms.OpenFileDialog _opnfDatabase;
		private dsCurrentDayPickups _DsCurrentDayPickups1;
		private System.Windows.Forms.ListBox _lstCustomers;
		private dsPickups _DsPickups1;
		private System.Data.Odbc.OdbcDataAdapter _daptPickups;
		private System.Data.Odbc.OdbcCommand _OdbcCommand4;
		private System.Data.Odbc.OdbcDataAdapter _daptCurrentDayPickupsByRoute;
		private System.Data.Odbc.OdbcDataAdapter _daptCurrentDayPickups;
		private System.Data.Odbc.OdbcCommand _OdbcInsertCommand7;
		private System.Data.Odbc.OdbcCommand _OdbcSelectCommand7;

		private short HeartbeatCounter = 0;
		public bool AllowRefresh = true;
		public System.DateTime dteRoutesDate;
		public bool blnDayStarted = false;
		private int intScreenWidth;
		private int intScreenHeight;
		private bool blnCommentTextChanged = false;
		private bool blnCommentSaved = false;
		private bool blnDriverMessageTextChanged = false;
		private bool blnDriverMessageSaved = false;
		private string strCommentOriginal;
		private bool blnNoteTextChanged = false;
		private bool blnNoteSaved = false;
		private string strNoteOriginal;
		public static System.Timers.Timer aTimer;
		private System.Timers.Timer sysTimer;
		private bool blnTimerRunning = false;
		private bool blnCheckingCustomers = false;
		private int intTimerRunningCount = 0;
		private int intCustomerCount = 0;
		private int intPreviousCustomerCount = 0;
		private int intCheckRunning = 0;
		private string strDayOfWeek = "";
		private int intCustomerTableID;
		private string originalCustID;
		public static string strMode;
		public static string strHostname;
		public static string strHostIPAddress;
		public static System.Net.IPAddress HostIPAddress;
		public static string strDestinationHostName;
		public static string strDestinationIPAddress;
		public static System.Net.IPAddress DestinationIPAddress;
		public static string strListenPort;
		public static int intListenPort;
		public static string strTalkPort;
		public static string intTalkPort;
		public static string strPath;
		public static string strLocalConnection;
		public bool blnFormMoved;
		public bool blnSyncIDsChecked;
		public bool blnCurrentDayTablesChecked;
		public bool blnRoutesGotten;
		public bool blnPickupsGotten;
		public bool blnRoutesGottenFromClient;
		public bool blnPickupsGottenFromClient;
		public int intCDPSyncCount = 0;
		public int intCDRSyncCount = 0;
		public string strCustomerSyncID = "";
		public bool blnFirstLoad = true;
		public static bool blnCDRPopulated;
		public static bool blnCDPPopulated;
		public static int intCDRCountFromClient;
		public static int intCDPCountFromClient;
		public static bool blnDispatchAlreadyRunning;
		public static int intRouteCount = 0;
		public static int intRunningSentRouteCount = 0;
		public static int intPickupCount = 0;
		public static int intRunningSentPickupCount = 0;
		public static bool blnChangingMode = false;
		public static string strPathToIniFile = "";
		public static System.Windows.Forms.Form frmSourceRoute = new System.Windows.Forms.Form();
		public static System.Windows.Forms.Form frmDestinationRoute = new System.Windows.Forms.Form();
		public static object objSourcePickup = new object();
		public static object objDestinationPickup = new object();
		public static bool blnWindowOpen = false;
		public static System.Data.Odbc.OdbcDataAdapter dadDefaultRoutes = new System.Data.Odbc.OdbcDataAdapter();
		public static System.Data.DataSet dstDefaultRoutes = new System.Data.DataSet();
		public static System.Data.Odbc.OdbcDataAdapter dadCurrentDayRoutesDisplay = new System.Data.Odbc.OdbcDataAdapter();
		public static System.Data.DataSet dstCurrentDayRoutesDisplay = new System.Data.DataSet();
		public static System.Data.Odbc.OdbcDataAdapter dadCurrentDayPickupsDisplay = new System.Data.Odbc.OdbcDataAdapter();
		public static System.Data.DataSet dstCurrentDayPickupsDisplay = new System.Data.DataSet();
		public static System.Data.Odbc.OdbcDataAdapter dadGetCustomerList = new System.Data.Odbc.OdbcDataAdapter();
		public static System.Data.DataSet dstGetCustomerList = new System.Data.DataSet();
		public static System.Data.Odbc.OdbcDataAdapter dadGetRouteArchive = new System.Data.Odbc.OdbcDataAdapter();
		public static System.Data.DataSet dstGetRouteArchive = new System.Data.DataSet();
		public static System.Data.Odbc.OdbcConnection cnnLocalConnection = new System.Data.Odbc.OdbcConnection();
		public static bool blnConnected = false;
		public static int intRASyncNumber = 0;
		public static int intPASyncNumber = 0;
		public static int intPickupSyncNumber = 0;
		public static int intRouteSyncNumber = 0;
		public static int intCustomerSyncNumber = 0;
		public static int intDriverSyncNumber = 0;
		public static string strSystemMessage = "";
		public static int intRunningCDRCountFromClient = 0;
		public static int intRunningCDPCountFromClient = 0;
		public static int intUnsentDataCount = 0;
		public static int intUnsentDataCountFromClient = 0;
		public static int intRunningUnsentDataCount = 0;
		public static int intRunningUnsentDataCountFromClient = 0;
		public static bool blnCurrentDayRoutesSynchronized = false;
		public static bool blnCurrentDayPickupsSynchronized = false;
		public static bool blnUnsentDataSynchronized = false;

		[System.STAThread()]
		public static void Main() {
			System.Windows.Forms.Application.Run(new mainwindow());
		}

		public mainwindow() : base() {
			Load += new System.EventHandler(mainwindow_Load);
			Enter += new System.EventHandler(mainwindow_Enter);
			Closing += new System.ComponentModel.CancelEventHandler(mainwindow_Closing);
			Validated += new System.EventHandler(mainwindow_Validated);
			Closed += new System.EventHandler(mainwindow_Closed);
			GotFocus += new System.EventHandler(mainwindow_GotFocus);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		internal virtual System.Windows.Forms.MainMenu MainMenu1
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _MainMenu1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_MainMenu1 != null) {
				}
				_MainMenu1 = value;
				if (_MainMenu1 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem4
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _MenuItem4;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_MenuItem4 != null) {
				}
				_MenuItem4 = value;
				if (_MenuItem4 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem5
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _MenuItem5;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_MenuItem5 != null) {
				}
				_MenuItem5 = value;
				if (_MenuItem5 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuExit
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _mnuExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_mnuExit != null) {
					_mnuExit.Click -= new System.EventHandler(this.mnuExit_Click);
				}
				_mnuExit = value;
				if (_mnuExit != null) {
					_mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
				}
			}
		}
		internal virtual dsDailyRoutes DsDailyRoutes1
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _DsDailyRoutes1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_DsDailyRoutes1 != null) {
				}
				_DsDailyRoutes1 = value;
				if (_DsDailyRoutes1 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuStartOfDay
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _mnuStartOfDay;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_mnuStartOfDay != null) {
					_mnuStartOfDay.Click -= new System.EventHandler(this.mnuStartOfDay_Click);
				}
				_mnuStartOfDay = value;
				if (_mnuStartOfDay != null) {
					_mnuStartOfDay.Click += new System.EventHandler(this.mnuStartOfDay_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuAddNewCustomer
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _mnuAddNewCustomer;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_mnuAddNewCustomer != null) {
					_mnuAddNewCustomer.Click -= new System.EventHandler(this.mnuAddNewCustomer_Click);
				}
				_mnuAddNewCustomer = value;
				if (_mnuAddNewCustomer != null) {
					_mnuAddNewCustomer.Click += new System.EventHandler(this.mnuAddNewCustomer_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuAddOneTimePickup
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _mnuAddOneTimePickup;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_mnuAddOneTimePickup != null) {
					_mnuAddOneTimePickup.Click -= new System.EventHandler(this.mnuAddOneTimePickup_Click);
				}
				_mnuAddOneTimePickup = value;
				if (_mnuAddOneTimePickup != null) {
					_mnuAddOneTimePickup.Click += new System.EventHandler(this.mnuAddOneTimePickup_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuEndOfDay
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _mnuEndOfDay;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_mnuEndOfDay != null) {
					_mnuEndOfDay.Click -= new System.EventHandler(this.mnuEndOfDay_Click);
				}
				_mnuEndOfDay = value;
				if (_mnuEndOfDay != null) {
					_mnuEndOfDay.Click += new System.EventHandler(this.mnuEndOfDay_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuDefaultRoutes
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _mnuDefaultRoutes;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_mnuDefaultRoutes != null) {
					_mnuDefaultRoutes.Click -= new System.EventHandler(this.mnuDefaultRoutes_Click);
				}
				_mnuDefaultRoutes = value;
				if (_mnuDefaultRoutes != null) {
					_mnuDefaultRoutes.Click += new System.EventHandler(this.mnuDefaultRoutes_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuEditRoutes
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _mnuEditRoutes;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_mnuEditRoutes != null) {
					_mnuEditRoutes.Click -= new System.EventHandler(this.mnuEditRoutes_Click);
				}
				_mnuEditRoutes = value;
				if (_mnuEditRoutes != null) {
					_mnuEditRoutes.Click += new System.EventHandler(this.mnuEditRoutes_Click);
				}
			}
		}
		internal virtual System.Data.Odbc.OdbcCommand OdbcSelectCommand8
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _OdbcSelectCommand8;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_OdbcSelectCommand8 != null) {
				}
				_OdbcSelectCommand8 = value;
				if (_OdbcSelectCommand8 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuAddRoute
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _mnuAddRoute;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_mnuAddRoute != null) {
					_mnuAddRoute.Click -= new System.EventHandler(this.mnuAddRoute_Click);
				}
				_mnuAddRoute = value;
				if (_mnuAddRoute != null) {
					_mnuAddRoute.Click += new System.EventHandler(this.mnuAddRoute_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.TextBox txtCustomerID
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _txtCustomerID;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_txtCustomerID != null) {
					_txtCustomerID.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.txtCustomerID_KeyDown);
				}
				_txtCustomerID = value;
				if (_txtCustomerID != null) {
					_txtCustomerID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomerID_KeyDown);
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblCustomerID
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _lblCustomerID;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_lblCustomerID != null) {
				}
				_lblCustomerID = value;
				if (_lblCustomerID != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblComment
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _lblComment;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_lblComment != null) {
				}
				_lblComment = value;
				if (_lblComment != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.TextBox txtComment
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _txtComment;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_txtComment != null) {
					_txtComment.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.txtComment_KeyDown);
				}
				_txtComment = value;
				if (_txtComment != null) {
					_txtComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment_KeyDown);
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblCustomerName
		{
			[System.Diagnostics.DebuggerStepThrough()]get {
				return _lblCustomerName;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set {
				if (_lblCustomerName != null) {
				}
				_lblCustomerName = value;
				if (_lblCustomerName != null) {
				}
			}
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.mnuStartOfDay = new System.Windows.Forms.MenuItem();
			this.mnuEndOfDay = new System.Windows.Forms.MenuItem();
			this.mnuAddRoute = new System.Windows.Forms.MenuItem();
			this.mnuDefaultRoutes = new System.Windows.Forms.MenuItem();
			this.mnuEditRoutes = new System.Windows.Forms.MenuItem();
			this._mnuAddDriver = new System.Windows.Forms.MenuItem();
			this._mnuDeleteDrivers = new System.Windows.Forms.MenuItem();
			this.mnuAddOneTimePickup = new System.Windows.Forms.MenuItem();
			this.mnuAddNewCustomer = new System.Windows.Forms.MenuItem();
			this._lstCustomers = new System.Windows.Forms.ListBox();
			this._pnlAddPickup = new System.Windows.Forms.Panel();
			this.lblCustomerID = new System.Windows.Forms.Label();
			this.txtCustomerID = new System.Windows.Forms.TextBox();
			this.lblCustomerName = new System.Windows.Forms.Label();
			this._lblCustomerCity = new System.Windows.Forms.Label();
			this.lblComment = new System.Windows.Forms.Label();
			this.txtComment = new System.Windows.Forms.TextBox();
			this._pnlCustomerDetails = new System.Windows.Forms.Panel();
			this._lblCustID = new System.Windows.Forms.Label();
			this._txtCustID = new System.Windows.Forms.TextBox();
			this._lblCustName = new System.Windows.Forms.Label();
			this._txtCustName = new System.Windows.Forms.TextBox();
			this._lblAddress = new System.Windows.Forms.Label();
			this._txtAddress1 = new System.Windows.Forms.TextBox();
			this._txtAddress2 = new System.Windows.Forms.TextBox();
			this._lblCity = new System.Windows.Forms.Label();
			this._txtCity = new System.Windows.Forms.TextBox();
			this._lblState = new System.Windows.Forms.Label();
			this._txtState = new System.Windows.Forms.TextBox();
			this._lblZip = new System.Windows.Forms.Label();
			this._txtZip = new System.Windows.Forms.TextBox();
			this._lblPhone = new System.Windows.Forms.Label();
			this._txtPhone = new System.Windows.Forms.TextBox();
			this._lblContact = new System.Windows.Forms.Label();
			this._txtContact = new System.Windows.Forms.TextBox();
			this._lblClosingTime = new System.Windows.Forms.Label();
			this._txtClosingTime = new System.Windows.Forms.TextBox();
			this._lblDefaultRoute = new System.Windows.Forms.Label();
			this._txtDefaultRouteID = new System.Windows.Forms.TextBox();
			this._lblDefaultDriver = new System.Windows.Forms.Label();
			this._txtDefaultDriverID = new System.Windows.Forms.TextBox();
			this._btnSaveCustomerInfo = new System.Windows.Forms.Button();
			this._btnCancel = new System.Windows.Forms.Button();
			this._sbarMain = new System.Windows.Forms.StatusBar();
			this._pnlAddPickup.SuspendLayout();
			this._pnlCustomerDetails.SuspendLayout();
			this.SuspendLayout();
			//
			//MainMenu1
			//
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem4, this.MenuItem5});
			this.MenuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuExit});
			this.MenuItem4.Text = "&File";
			this.mnuExit.Text = "E&xit";
			this.MenuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuStartOfDay, this.mnuEndOfDay, this.mnuAddRoute, this.mnuDefaultRoutes, this.mnuEditRoutes, this._mnuAddDriver, this._mnuDeleteDrivers, this.mnuAddOneTimePickup, this.mnuAddNewCustomer});
			this.MenuItem5.Text = "&Dispatch";
			this.mnuStartOfDay.Text = "&Start of Day";
			this.mnuEndOfDay.Text = "&End of Day";
			this.mnuAddRoute.Text = "Add &Route";
			this.mnuDefaultRoutes.Text = "&Default Routes";
			this.mnuEditRoutes.Text = "Edit R&outes";
			this._mnuAddDriver.Text = "Add Dri&ver";
			this._mnuAddDriver.Click += new System.EventHandler(this.mnuAddDriver_Click);
			this._mnuDeleteDrivers.Text = "De&lete Drivers";
			this._mnuDeleteDrivers.Click += new System.EventHandler(this.mnuDeleteDrivers_Click);
			this.mnuAddOneTimePickup.Text = "Add One-Time &Pickup";
			this.mnuAddNewCustomer.Text = "Add New &Customer";
			//
			//lstCustomers
			//
			this._lstCustomers.Location = new System.Drawing.Point(8, 8);
			this._lstCustomers.Name = "lstCustomers";
			this._lstCustomers.Size = new System.Drawing.Size(250, 420);
			//
			//pnlAddPickup
			//
			AddField(this._pnlAddPickup, this.lblCustomerID, "Customer ID", this.txtCustomerID, "txtCustomerID", 8);
			this.lblCustomerName.SetBounds(112, 34, 220, 20);
			this._lblCustomerCity.SetBounds(340, 34, 130, 20);
			this._pnlAddPickup.Controls.Add(this.lblCustomerName);
			this._pnlAddPickup.Controls.Add(this._lblCustomerCity);
			AddField(this._pnlAddPickup, this.lblComment, "Comment", this.txtComment, "txtComment", 60);
			this._pnlAddPickup.Location = new System.Drawing.Point(270, 8);
			this._pnlAddPickup.Name = "pnlAddPickup";
			this._pnlAddPickup.Size = new System.Drawing.Size(480, 90);
			this._pnlAddPickup.Visible = false;
			//
			//pnlCustomerDetails
			//
			AddField(this._pnlCustomerDetails, this._lblCustID, "Customer ID", this._txtCustID, "txtCustID", 8);
			AddField(this._pnlCustomerDetails, this._lblCustName, "Name", this._txtCustName, "txtCustName", 34);
			AddField(this._pnlCustomerDetails, this._lblAddress, "Address", this._txtAddress1, "txtAddress1", 60);
			AddField(this._pnlCustomerDetails, null, "", this._txtAddress2, "txtAddress2", 86);
			AddField(this._pnlCustomerDetails, this._lblCity, "City", this._txtCity, "txtCity", 112);
			AddField(this._pnlCustomerDetails, this._lblState, "State", this._txtState, "txtState", 138);
			AddField(this._pnlCustomerDetails, this._lblZip, "Zip", this._txtZip, "txtZip", 164);
			AddField(this._pnlCustomerDetails, this._lblPhone, "Phone", this._txtPhone, "txtPhone", 190);
			AddField(this._pnlCustomerDetails, this._lblContact, "Contact", this._txtContact, "txtContact", 216);
			AddField(this._pnlCustomerDetails, this._lblClosingTime, "Closing time", this._txtClosingTime, "txtClosingTime", 242);
			AddField(this._pnlCustomerDetails, this._lblDefaultRoute, "Default route", this._txtDefaultRouteID, "txtDefaultRouteID", 268);
			AddField(this._pnlCustomerDetails, this._lblDefaultDriver, "Default driver", this._txtDefaultDriverID, "txtDefaultDriverID", 294);
			this._btnSaveCustomerInfo.Location = new System.Drawing.Point(112, 324);
			this._btnSaveCustomerInfo.Name = "btnSaveCustomerInfo";
			this._btnSaveCustomerInfo.Text = "Save";
			this._btnSaveCustomerInfo.Click += new System.EventHandler(this.btnSaveCustomerInfo_Click);
			this._btnCancel.Location = new System.Drawing.Point(200, 324);
			this._btnCancel.Name = "btnCancel";
			this._btnCancel.Text = "Cancel";
			this._btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this._pnlCustomerDetails.Controls.Add(this._btnSaveCustomerInfo);
			this._pnlCustomerDetails.Controls.Add(this._btnCancel);
			this._pnlCustomerDetails.Location = new System.Drawing.Point(270, 104);
			this._pnlCustomerDetails.Name = "pnlCustomerDetails";
			this._pnlCustomerDetails.Size = new System.Drawing.Size(480, 356);
			this._pnlCustomerDetails.Visible = false;
			//
			//sbarMain
			//
			this._sbarMain.Name = "sbarMain";
			//
			//mainwindow
			//
			this.ClientSize = new System.Drawing.Size(760, 490);
			this.Controls.Add(this._lstCustomers);
			this.Controls.Add(this._pnlAddPickup);
			this.Controls.Add(this._pnlCustomerDetails);
			this.Controls.Add(this._sbarMain);
			this.Menu = this.MainMenu1;
			this.Name = "mainwindow";
			this.Text = "ObsaRex";
			this._pnlAddPickup.ResumeLayout(false);
			this._pnlCustomerDetails.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
	
}
