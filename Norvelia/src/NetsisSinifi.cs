/*
 * Declares a public class with only a parameterless constructor, which does nothing.
 */
using System.Net.Mail;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;
using System.Xml.XPath;



namespace Norvelia
{
    public class Netsis
    {
        public Netsis(){}
    }
}
