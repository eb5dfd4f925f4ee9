namespace VMStats {
	/// <summary>
	/// The alarm states of the OP appliance's applets, set by the panels and shown in the tray.
	/// </summary>
	public static class appletsState {
		public static states rightsizerState = states.NORMAL;
		public static states wastefinderState = states.NORMAL;
	}
}
