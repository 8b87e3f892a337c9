// Web-reference proxy of Service1.asmx (the U8 posting service); its delegates are in WebUF.asmx.cs.
#pragma warning disable 1591

namespace Model.WebUF {
	using System;
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Data;


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
	public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

		private bool useDefaultCredentialsSetExplicitly;

		/// <remarks/>
		public Service1() {
			this.Url = global::Model.Properties.Settings.Default.Model_WebUF_Service1;
			if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
				this.UseDefaultCredentials = true;
				this.useDefaultCredentialsSetExplicitly = false;
			}
			else {
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		// An empty address (FrmList_CGRK then posts through the U8 EAI) is kept as it is: Mono's base.Url refuses it.
		private string url = "";

		public new string Url {
			get {
				return url;
			}
			set {
				if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
							&& (this.useDefaultCredentialsSetExplicitly == false)) 
							&& (this.IsLocalFileSystemWebService(value) == false))) {
					base.UseDefaultCredentials = false;
				}
				url = value ?? "";
				if (url != "") base.Url = url;
			}
		}

		public new bool UseDefaultCredentials {
			get {
				return base.UseDefaultCredentials;
			}
			set {
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UF_CGRK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool UF_CGRK(System.Data.DataTable dtDr, System.Data.DataSet ds, ref string msg) {
			object[] results = this.Invoke("UF_CGRK", new object[] {
						dtDr, ds, msg});
			msg = ((string)(results[1]));
			return ((bool)(results[0]));
		}

		private bool IsLocalFileSystemWebService(string url) {
			if (((url == null) 
						|| (url == string.Empty))) {
				return false;
			}
			System.Uri wsUri = new System.Uri(url);
			if (((wsUri.Port >= 1024) 
						&& (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
				return true;
			}
			return false;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_CGRKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_CGRKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_CLCK1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_CLCK1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_CLCKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_CLCKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_HZSKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_HZSKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_HZSK_DelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_HZSK_DelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_PZCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_PZCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_SKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_SKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_SK_DelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_SK_DelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_XSDDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_XSDDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_XSFPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_XSFPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_ZXFKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_ZXFKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class UF_ZXYFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		private object[] results;
		internal UF_ZXYFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
		public string msg {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[1]));
			}
		}
	}

}
#pragma warning restore 1591
