/*
 * Part of a Windows Forms form class, adding three static fields that all instances share.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.ComponentModel.Design;

namespace Norvelia
{
	public partial class frmAna : Form
	{
		/// <summary>
		/// Public, so other classes can read or change it.
		/// </summary>
		public static Boolean formAcikMi = false ;
		private static Boolean haberOkundumu = false;
		private static String okunanHaber = "";
	}
}
