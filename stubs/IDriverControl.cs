// Stand-in for the host editor's driver base classes (ComSystem.BaseClasses.EditDriver): the type
// that DriverProperty.NewGUI hands to the host. Callers cast it to DriverControl.
namespace ComSystem.BaseClasses.EditDriver
{
	public interface IDriverControl
	{
	}
}
