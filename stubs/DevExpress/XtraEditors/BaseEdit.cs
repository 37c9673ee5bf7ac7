// Stand-in for the DevExpress WinForms suite, which no package registry serves: only the members
// this library calls, as plain properties, collections and events, with no painting.
namespace DevExpress.XtraEditors
{
	/// <summary>
	/// Editor of a value
	/// </summary>
	public class BaseEdit
	{
		public object EditValue { get; set; }
	}
}
