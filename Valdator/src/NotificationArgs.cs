[System.CodeDom.Compiler.GeneratedCode("CommunityToolkit.Mvvm.SourceGenerators.ObservablePropertyGenerator", "8.4.0.0")]
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
internal static class NotificationArgs
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs01 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794918857));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs02 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795058422));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs03 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795058395));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs04 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795058382));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs05 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722300));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs06 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722273));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs07 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722259));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs08 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722248));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs09 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722085));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs10 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722061));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs11 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795104995));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs12 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722153));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs13 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722140));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs14 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722125));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs15 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795044258));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs16 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795073926));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs17 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795074024));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs18 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795073997));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs19 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721970));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs20 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721957));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs21 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059175));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs22 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795126256));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs23 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059160));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs24 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059004));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs25 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795058991));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs26 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795058964));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs27 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721943));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs28 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795099426));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs29 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795042263));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs30 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721927));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs31 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795058714));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs32 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795058700));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs33 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059408));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs34 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059238));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs35 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059509));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs36 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059495));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs37 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059469));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs38 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059574));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs39 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059548));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs40 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059525));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs41 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059370));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs42 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059345));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs43 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059450));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs44 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059429));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs45 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059413));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs46 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059210));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs47 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059324));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs48 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059312));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs49 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795059286));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs50 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794918471));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs51 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795060032));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs52 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795060006));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs53 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795060765));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs54 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794914969));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs55 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794914968));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs56 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794914947));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs57 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794915035));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs58 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794915011));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs59 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795009200));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs60 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794914871));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs61 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794915059));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs62 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795060745));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs63 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795060743));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs64 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795060841));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs65 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795060233));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs66 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794921457));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs67 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795060806));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs68 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795061673));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs69 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722040));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs70 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722019));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs71 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1795008765));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs72 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794722005));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs73 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721986));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs74 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721856));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs75 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721825));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs76 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721813));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs77 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721915));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs78 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721892));
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static readonly global::System.ComponentModel.PropertyChangedEventArgs ChangedArgs79 = new global::System.ComponentModel.PropertyChangedEventArgs(ResourceStrings.GetString(-1794721879));
}
