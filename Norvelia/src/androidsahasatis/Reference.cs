namespace Norvelia.androidsahasatis {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NorveliaConenctionDogrulaCompletedEventHandler(object sender, NorveliaConenctionDogrulaCompletedEventArgs e);
}
