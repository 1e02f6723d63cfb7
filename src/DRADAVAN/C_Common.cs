/*
 * Defines AppErrorCode, a set of named integer status codes that run from APP_OK at 0 up to the
 * generic APP_Error at 10.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace DRADAVAN
{
	public enum AppErrorCode
		{
			APP_OK															= 0,
			APP_Error_NoSearchKey_QRZ						= 1,
			APP_Error_NoURL											= 2,
			APP_Error_NoFilename								= 3,
			APP_Error_NoDocument								= 4,
			APP_Error_NoUserID_QRZ							= 5,
			APP_Error_NoPassword_QRZ						= 6,
			APP_Error_NoSessionKey_QRZ					= 7,
			APP_Error_CallsignNotFound_QRZ			= 8,
			APP_Error_Exception									= 9,
    	APP_Error														= 10
		}
}
