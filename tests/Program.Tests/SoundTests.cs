/*
 * Checks that Sound.Play shows no window, and that PlaySound returns 1 for an existing temporary
 * file and 0 for a missing one.
 */
using System.IO;
using System.Windows.Forms;
using SELDAVIK;
using Xunit;

namespace Program.Tests
{
    [Collection("Forms")]
    public class SoundTests
    {
        [Fact]
        public void PlayReachesThePlaySoundStandInThroughTheMapping()
        {
            string file = Path.GetTempFileName();
            var seen = Ui.Run(() => Sound.Play(file));
            Assert.Empty(seen);
            Assert.Equal(1, Sound.PlaySound(file, 0, Sound.PlaySoundFlag.Synchronously));
            Assert.Equal(0, Sound.PlaySound(file + ".missing", 0, Sound.PlaySoundFlag.Synchronously));
        }
    }
}
