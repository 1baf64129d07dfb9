/*
 * Holds the outcome of a user-map file operation: authority, state and error. The one-argument
 * constructor sets only the authority, so state stays Idle and error stays None from the property
 * initializers.
 */
namespace LanvoNix.Modbus.A2700.Main.UserMap
{
	public class StuffMainUserMapFileResult
	{
		public UserFileAuthority Authority { get; set; } = UserFileAuthority.None;

		public UserFileOperationState OperationState { get; set; } = UserFileOperationState.Idle;
	
		public UserFileOperationError OperationError { get; set; } = UserFileOperationError.None;

		public StuffMainUserMapFileResult(UserFileAuthority authority) => Authority = authority;
		
		public StuffMainUserMapFileResult(UserFileAuthority authority, UserFileOperationState state, UserFileOperationError error) {
			Authority = authority;
			OperationState = state;
			OperationError = error;
		}
	}
}
