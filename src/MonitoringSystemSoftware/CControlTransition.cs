/*
 * Names the screen transitions whose integer values index the check-box transition tables.
 */
using System.Windows.Forms;

namespace MonitoringSystemSoftware
{
	/// <summary>
	/// コントロールを遷移させるクラス
	/// </summary>
	public class CControlTransition
	{
		public CControlTransition()
		{
		}

		public enum STATE
		{
			NONE =0,

			TO_LOGIN,

			LOGIN_TO_LOGOUT,
			LIVE_TO_LOGOUT,

			LOGIN_TO_SEARCH,
			LIVE_TO_SEARCH,

			SEARCH_TO_LOGIN,
			SEARCH_TO_LIVE,

			LOGIN_TO_CONFIG,
			LIVE_TO_CONFIG,
			LOGIN_TO_LIVE,

			LOGIN_TO_QUIT,
			LIVE_TO_QUIT,
			LIVE_TO_LOGIN,

			/// <summary>
			/// LIST_END, value 14, has no table entry; passing it to Transition with UsedEnable
			/// true throws IndexOutOfRangeException.
			/// </summary>
			LIST_END
		}
	}
}
