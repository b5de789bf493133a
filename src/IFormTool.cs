/*
 * Command that also has a settable EnabledIcon name.
 */
namespace LanveTec.ENFramework
{
	public interface IFormTool : ICommand
	{
		string EnabledIcon  {get; set;}
	}
}
