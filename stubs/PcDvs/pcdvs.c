/*
 * Stand-in for the USB capture/streaming device library dll_PcDvs.dll (C:\ElviTix\CybeFen\dll\USBSvr\dll_PcDvs.dll),
 * which 016 RecordSystem.Main drives through PcDvsAPI. There is no device here: every call reports success (0; for
 * PcDvs_DeviceIsOut, 0 means the device is plugged in) and writes one line "PcDvs: ..." to standard error, so a run
 * shows what the program asked of the device. Built with gcc into bin/ as libdll_PcDvs.so (see
 * RecordSystem.Main/RecordSystem.Main.csproj); RecordSystem.Main.exe.config maps the Windows path to it (<dllmap>).
 */
#include <stdio.h>

int PcDvs_Init(void *hwndMain, const char *szLocalIP, int nDeviceType, int nDataType)
{
    fprintf(stderr, "PcDvs: Init hwnd=%p local=%s type=%d data=%d\n", hwndMain, szLocalIP, nDeviceType, nDataType);
    return 0;
}

int PcDvs_InitEx(void *hwndMain, const char *szLocalIP)
{
    fprintf(stderr, "PcDvs: InitEx hwnd=%p local=%s\n", hwndMain, szLocalIP);
    return 0;
}

int PcDvs_Unint(void)
{
    fprintf(stderr, "PcDvs: Unint\n");
    return 0;
}

int PcDvs_StartPlay(const char *jid, const char *pSvrIP, int SvrPort, const char *szLocalIP, int local_port)
{
    fprintf(stderr, "PcDvs: StartPlay jid=%s server=%s:%d local=%s:%d\n", jid, pSvrIP, SvrPort, szLocalIP, local_port);
    return 0;
}

int PcDvs_StopPlay(const char *pSvrIP, int SvrPort)
{
    fprintf(stderr, "PcDvs: StopPlay server=%s:%d\n", pSvrIP, SvrPort);
    return 0;
}

void PcDvs_RestartCapture(void)
{
    fprintf(stderr, "PcDvs: RestartCapture\n");
}

void PcDvs_StartView(void *hwndShow)
{
    fprintf(stderr, "PcDvs: StartView hwnd=%p\n", hwndShow);
}

void PcDvs_StopView(void)
{
    fprintf(stderr, "PcDvs: StopView\n");
}

int PcDvs_DeviceIsOut(void)
{
    return 0;
}
