/*
 * Text length limits: names up to 255, parameters up to 2000, user names at least 3.
 */
namespace LanveTec.ENFramework
{
	public enum TextFieldSize
	{
		MaxCollectionNameSize	= 255,
		MaxSectionNameSize		= 255,
		MaxParameterSize		= 2000,
		MinUserNameSize			= 3,
		MinUserPasswordSize	    = 0
	}
}
