// A small stand-in for the Windows SAPI SpeechLib COM interop,
// speaking through espeak-ng (Debian's speech synthesizer).
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0
    }

    public class SpVoiceClass
    {
        /// <summary> speaks the text with espeak-ng and waits until it ends </summary>
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", "--stdin");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            using (Process p = Process.Start(psi))
            {
                try
                {
                    // UTF-8 whatever the locale, as espeak-ng reads it
                    byte[] bytes = Encoding.UTF8.GetBytes(Text);
                    p.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                    p.StandardInput.Close();
                }
                catch (IOException)
                {
                    // espeak-ng ended before reading the text
                }
                p.WaitForExit();
            }
            return 0;
        }
    }
}
