/*
 * Three status levels whose integer values run from 0 to 2.
 */
namespace VMStats {
	public enum states {
		NORMAL = 0,
		WARNING = 1,
		ALARM = 2,
	}
}
