namespace LorlavoUpdate.Accessories {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetAgentMessagesCompletedEventHandler(object sender, GetAgentMessagesCompletedEventArgs e);
}
