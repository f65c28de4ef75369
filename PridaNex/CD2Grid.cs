namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The grid as the collection hands it out: its default interface _CD2Grid and the events of
    /// its __CD2Grid source. No grid class is declared here, so no CoClass is named.
    /// </summary>
    [ComImport()]
    [Guid("7678F015-E221-4AFA-833E-1131CA52281C")]
    public interface CD2Grid : _CD2Grid, __CD2Grid_Event {
    }
}
