using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.UI.WebControls;
namespace Model.WebUF
{
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_CGRKCompletedEventHandler(object sender, UF_CGRKCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_CLCK1CompletedEventHandler(object sender, UF_CLCK1CompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_CLCKCompletedEventHandler(object sender, UF_CLCKCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_HZSKCompletedEventHandler(object sender, UF_HZSKCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_HZSK_DelCompletedEventHandler(object sender, UF_HZSK_DelCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_PZCompletedEventHandler(object sender, UF_PZCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_SKCompletedEventHandler(object sender, UF_SKCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_SK_DelCompletedEventHandler(object sender, UF_SK_DelCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_XSDDCompletedEventHandler(object sender, UF_XSDDCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_XSFPCompletedEventHandler(object sender, UF_XSFPCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_ZXFKCompletedEventHandler(object sender, UF_ZXFKCompletedEventArgs e);
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	public delegate void UF_ZXYFCompletedEventHandler(object sender, UF_ZXYFCompletedEventArgs e);
	#pragma warning restore 1591
}
