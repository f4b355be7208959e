using System.ComponentModel;

namespace SolbeRix.Helper.MelsatixErrorService
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void HandleErrorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
