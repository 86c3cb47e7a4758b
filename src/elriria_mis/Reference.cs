#pragma warning disable 1591

namespace VoMPR.elriria_mis {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void BindBankBranchDropdownCompletedEventHandler(object sender, BindBankBranchDropdownCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void BindBankBranchIFSC_DropdownCompletedEventHandler(object sender, BindBankBranchIFSC_DropdownCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void BindBankDropdownCompletedEventHandler(object sender, BindBankDropdownCompletedEventArgs e);
}

#pragma warning restore 1591
