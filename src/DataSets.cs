namespace ObsaRex {
	// The typed data sets that the main window declares; nothing reads their members.
	public class dsDailyRoutes : System.Data.DataSet {
	}

	public class dsCurrentDayPickups : System.Data.DataSet {
	}

	public class dsCurrentDayPickupsByRoute : System.Data.DataSet {
	}

	public class dsPickups : System.Data.DataSet {
	}
}
