using System;
using System.IO;
using System.Runtime.InteropServices;

public partial class SoundClass : IDisposable
{
    /// <summary>
    /// 재생중인 사운드의 메모리 주소를 유지시키는 GCHandle구조체 임시변수 생성
    /// </summary>
    public ValueType gcHandle;      // GC.KeepAlive 시키는 핸들
    /// <summary>
    /// 사운드파일 메모리 로드 파일 저장소
    /// </summary>
    public byte[] waveBuffer; // 오디오 파일용
    /// <summary>
    /// 사운드 일,출력 체크
    /// </summary>
    public bool Pause;
    /// <summary>
    /// 루프실행 체크
    /// </summary>
    public bool LoopMode;

    public SoundClass(Stream strm)// 사운드 클래스
    {
        // Loading also resets Pause and LoopMode to false.
        DataSet(strm);// 데이터 로드
    }//SoundClass()


    /// <summary>
    /// 메모리에 웨이브 파일을 로드함
    /// </summary>
    /// <param name="strm"></param>
    public unsafe void DataSet(Stream strm)// 데이터 로드
    {
        // 이전 파형 즉시 중지
        Module1.PlaySoundW(0, 0, Module1.SND_PURGE);

        // 웨이브파일을 바이트배열로 로딩하여 WaveBuffer주소에서 보관
        byte[] tempArr = new byte[(int)strm.Length];
        waveBuffer = tempArr;
        // Read may return fewer bytes than asked, so it is called until the buffer is full.
        int read = 0, n;
        while (read < tempArr.Length && (n = strm.Read(tempArr, read, tempArr.Length - read)) > 0)
        {
            read += n;
        }

        // 플레이에 필요한 메모리 주소 확보
        // The buffer of a sound loaded before is unpinned first.
        if (gcHandle != null) { ((GCHandle)gcHandle).Free(); }
        GCHandle _gcHandle = GCHandle.Alloc(waveBuffer, GCHandleType.Pinned);
        // The handle is stored boxed so it stays alive, keeping waveBuffer pinned at a fixed
        // address during playback.
        gcHandle = _gcHandle;
        // 일시정지 변수
        Pause = false;
        // 루프설정 변수
        LoopMode = false;
    }//DataSet()


    /// <summary>
    /// 현재까지 재생중인 사운드 즉시 중지시킴
    /// </summary>
    public unsafe void StopWaveSound()// 사운드 중지
    {
        Module1.PlaySoundW(0, 0, Module1.SND_PURGE);
    }//StopWaveSound()


    /// <summary>
    /// 현재까지 재생중인 사운드 즉시 중지시킴
    /// </summary>
    public unsafe void PauseWaveSound()// 사운드 일시정시
    {
        // Pausing issues the same call as stopping.
        Pause = true;
        Module1.PlaySoundW(0, 0, Module1.SND_PURGE);
    }//PauseWaveSound()


    /// <summary>
    /// 재생중인 파일 일시정지후 다시 출력
    /// </summary>
    public void ResumeWaveSound()
    {
        bool _Pause = true;
        Pause = false;

        // _Pause is always true here, so playback restarts only when LoopMode is on; otherwise
        // resuming does nothing.
        if (LoopMode == _Pause)// 루프 모드인 경우
        {
            RunSound();// 사운드 재생
        }
    }//ResumeWaveSound()


    public void Dispose()
    {
        Dispose(true);
        // After explicit disposal, the finalizer need not run.
        GC.SuppressFinalize(this);
    }//IDisposable.Dispose()
}//SoundClass
