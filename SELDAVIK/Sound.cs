/*
 * Plays a sound through the winmm PlaySound function. Play passes a file name with the
 * Synchronously flag, so the call blocks until playback ends, and any exception is shown in a
 * message box.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>
	/// Summary description for Sound.
	/// </summary>
	public class Sound
	{
		[DllImport("winmm.dll", EntryPoint="PlaySound", ExactSpelling=true, CharSet=CharSet.Ansi)]
		public static extern int PlaySound(
			string pszSound,
			int hmod,
			PlaySoundFlag fdwSound);

		public enum PlaySoundFlag : int
		{
			Synchronously = 0x0000,
			Asynchronously = 0x0001,
			NoDefault = 0x0002,
			Memory = 0x0004,
			Loop = 0x0008,
			NoStop = 0x0010,
			NoWait = 0x00002000, 
			Alias = 0x00010000, 
			AliasId = 0x00110000, 
			Filename = 0x00020000, 
			Resource = 0x00040004, 
			Purge = 0x00000040, 
			Application = 0x00000080, 
		}

		public enum Sounds: int
		{
			Chord = 0,
			Ding
		}

		/// <summary>
		/// The int returned by PlaySound is discarded, so a sound that fails to play does not cause
		/// an error here.
		/// </summary>
		public static void Play(string fileName)
		{
			try
			{
				PlaySound(fileName, 0, PlaySoundFlag.Synchronously);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
	}
}
