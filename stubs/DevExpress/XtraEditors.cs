// Stand-in for DevExpress.XtraEditors.XtraForm, the skinned form: a plain WinForms form.
namespace DevExpress.XtraEditors
{
	public class XtraForm : System.Windows.Forms.Form
	{
	}
}
