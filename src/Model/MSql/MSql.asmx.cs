using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.UI.WebControls;
namespace Model.MSql
{
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void DataSaveCompletedEventHandler(object sender, DataSaveCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void get_dsCompletedEventHandler(object sender, get_dsCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void get_noCompletedEventHandler(object sender, get_noCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void get_stringCompletedEventHandler(object sender, get_stringCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void getdsCompletedEventHandler(object sender, getdsCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void getstringCompletedEventHandler(object sender, getstringCompletedEventArgs e);
	#pragma warning restore 1591
}
