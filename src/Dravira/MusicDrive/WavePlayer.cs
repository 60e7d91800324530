/*
 * Exposes the Windows PlaySound function through P/Invoke as a static member; instances carry no
 * state.
 */
using System;
using System.Runtime.InteropServices;


namespace Dravira.MusicDrive
{
    public class WavePlayer
	{
        [DllImport("winmm.DLL", EntryPoint = "PlaySound")]
        public static extern bool PlaySound(string pszSound,
            System.IntPtr hmod, uint fdwSound);
		

		public WavePlayer()
		{
            
		}
		
	}
}
