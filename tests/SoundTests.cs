/*
 * Checks Form1's sound object and SoundClass: which clip is playing, whether it loops, how pause,
 * resume and stop behave, and that a clip's pinned buffer is released. Module1.PlayingSound is
 * compared with a clip buffer's pinned address, and 0 means nothing is playing.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace LANDARIX.Tests
{
    /// <summary>Form1's SOUND plays its six clips through SoundClass and the PlaySoundW stand-in.</summary>
    public class SoundTests
    {
        private static nint Address(object sound, string clip)
        {
            // The clip field is read by name, and its GCHandle's pinned address is what
            // Module1.PlayingSound reports while that clip plays.
            SoundClass c = Util.Get<SoundClass>(sound, clip);
            return ((GCHandle)c.gcHandle).AddrOfPinnedObject();
        }

        [Fact]
        public void ClipsPlayLoopPauseAndResume()
        {
            Form1 form = Util.Start();
            try
            {
                object sound = Util.Get<object>(form, "Sound");
                // The start plays the boot clip once.
                Assert.Equal(Address(sound, "SoundBoot"), Module1.PlayingSound);
                Assert.False(Module1.PlayingLoop);

                Util.Call(sound, "RunBattleSelect");
                Assert.Equal(Address(sound, "SoundBattleSelect"), Module1.PlayingSound);
                Assert.True(Module1.PlayingLoop);

                Util.Call(sound, "Pause");
                Assert.Equal(0, Module1.PlayingSound);
                // While paused, a new clip only waits.
                Util.Call(sound, "RunDash");
                Assert.Equal(0, Module1.PlayingSound);
                Util.Call(sound, "ResumePause");
                Assert.Equal(Address(sound, "SoundDashRun"), Module1.PlayingSound);
                Assert.True(Module1.PlayingLoop);

                // A clip that plays once is not brought back by resuming.
                Util.Call(sound, "RunWin");
                Assert.Equal(Address(sound, "SoundBattleClear"), Module1.PlayingSound);
                Util.Call(sound, "Pause");
                Util.Call(sound, "ResumePause");
                Assert.Equal(0, Module1.PlayingSound);

                Util.Call(sound, "Stop");
                Util.Call(sound, "ResumePause");
                Assert.Equal(0, Module1.PlayingSound);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void DisposingStopsTheClipAndUnpinsItsBuffer()
        {
            var clip = new SoundClass(new System.IO.MemoryStream(new byte[] { 1, 2, 3 }));
            clip.LoopMode = true;
            clip.RunSound();
            Assert.True(Module1.PlayingLoop);
            // Loading another sound unpins the buffer before.
            WeakReference before = new Func<WeakReference>(() => new WeakReference(clip.waveBuffer))();
            clip.DataSet(new System.IO.MemoryStream(new byte[] { 4, 5 }));
            GC.Collect();
            Assert.False(before.IsAlive);
            // Dispose stops playback and drops the handle. The second Dispose shows that disposing
            // twice does not throw.
            clip.Dispose();
            Assert.Equal(0, Module1.PlayingSound);
            Assert.Null(clip.gcHandle);
            clip.Dispose();
        }
    }
}
