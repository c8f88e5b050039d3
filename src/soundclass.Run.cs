using System.Runtime.InteropServices;

public partial class SoundClass
{
    /// <summary>Plays the loaded wave from memory, looping while LoopMode is on.</summary>
    public void RunSound()
    {
        GCHandle handle = (GCHandle)gcHandle;
        uint flags = Module1.SND_MEMORY | Module1.SND_ASYNC | Module1.SND_NODEFAULT;
        if (LoopMode)
        {
            flags |= Module1.SND_LOOP;
        }
        Module1.PlaySoundW(handle.AddrOfPinnedObject(), 0, flags);
    }

    /// <summary>Stops the sound and unpins its buffer, once.</summary>
    protected virtual void Dispose(bool disposing)
    {
        if (gcHandle == null)
        {
            return;
        }
        StopWaveSound();
        ((GCHandle)gcHandle).Free();
        gcHandle = null;
        waveBuffer = null;
    }
}
