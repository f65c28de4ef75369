namespace FenroNo
{
    /// <summary>
    /// Enumerations the interfaces and structs name. No file names a member of any of them, so none
    /// is declared; each still crosses to the component as a 4-byte int.
    /// </summary>
    public enum mplBorderStyle { }
    public enum mplFillStyle { }
    public enum mplLineStyle { }
    public enum mplLabelStyle { }
    public enum mplSymbolStyle { }
    public enum mplColorRange { }
    public enum mplClassificationType { }
    public enum ddMapStyle { }
}
