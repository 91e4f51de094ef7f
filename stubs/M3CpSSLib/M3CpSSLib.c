/*
 * Stand-in for the handheld's laser scanner library M3CpSSLib.dll, built as libM3CpSSLib.so
 * beside DalvaRel. It holds only the calls that DalvaRel.ScannerControl makes. There is no
 * laser: KScanRead takes the next scan from a plain input file named by the environment
 * variable M3SCAN_INPUT (one "data<TAB>type" a line) and, once it is decoded, posts
 * WM_SCAN_DATA (WM_USER + 100) to the window given to KScanOpen through the coredll stand-in,
 * with wParam = data length and lParam = type length. An empty line decodes nothing.
 * KScanReadCancel stops a read that has not been decoded yet.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <unistd.h>
#include <pthread.h>

#define WM_SCAN_DATA (0x0400 + 100)
#define DECODE_MICROSECONDS 100000

typedef struct { int laser_on_time, scan_angle, security_levels, power_mode, sync, sound; } MCPScanOption;
typedef struct { int flags[19]; } MCPBarCodeType;   /* 19 bools, each marshalled as a 4-byte BOOL */

extern int PostMessageW(intptr_t hWnd, unsigned int msg, intptr_t wParam, intptr_t lParam);

static intptr_t window;
static FILE *input;
static char scanData[2048], scanType[128];
static char readData[2048], readType[128];
static pthread_t reader;
static int reading, cancelled;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static MCPScanOption scanOption = { 30, 1, 1, 0, 0, 1 };
static MCPBarCodeType barCodeType = { { 1, 1, 0, 1, 1, 0, 0, 1, 1, 0, 1, 0, 1, 1, 0, 1, 0, 0, 0 } };

static void *Decode(void *unused)
{
    usleep(DECODE_MICROSECONDS);
    pthread_mutex_lock(&lock);
    int post = !cancelled && readData[0] != '\0';
    if (post)
    {
        strcpy(scanData, readData);
        strcpy(scanType, readType);
    }
    pthread_mutex_unlock(&lock);
    if (post) PostMessageW(window, WM_SCAN_DATA, (intptr_t)strlen(readData), (intptr_t)strlen(readType));
    return NULL;
}

static void EndRead(void)
{
    if (!reading) return;
    pthread_join(reader, NULL);
    reading = 0;
}

int KScanOpen(intptr_t hWnd)
{
    const char *path = getenv("M3SCAN_INPUT");
    if (window != 0 || path == NULL) return 0;
    input = fopen(path, "r");
    if (input == NULL) return 0;
    window = hWnd;
    return 1;
}

int KScanRead(void)
{
    char line[2300];
    if (window == 0) return 0;
    EndRead();
    if (fgets(line, sizeof line, input) == NULL) return 0;
    line[strcspn(line, "\r\n")] = '\0';
    char *tab = strchr(line, '\t');
    if (tab != NULL) *tab++ = '\0';
    snprintf(readData, sizeof readData, "%s", line);
    snprintf(readType, sizeof readType, "%s", tab != NULL ? tab : "");
    cancelled = 0;
    reading = pthread_create(&reader, NULL, Decode, NULL) == 0;
    return reading;
}

int KScanReadCancel(void)
{
    if (window == 0) return 0;
    pthread_mutex_lock(&lock);
    cancelled = 1;
    pthread_mutex_unlock(&lock);
    EndRead();
    return 1;
}

int KScanClose(void)
{
    if (window == 0) return 0;
    KScanReadCancel();
    fclose(input);
    input = NULL;
    window = 0;
    return 1;
}

void KScanGetScanDataByte(char *data, char *type)
{
    pthread_mutex_lock(&lock);
    memcpy(data, scanData, strlen(scanData));
    memcpy(type, scanType, strlen(scanType));
    pthread_mutex_unlock(&lock);
}

void KScanGetRevision(char *revision)
{
    strcpy(revision, "M3CpSSLib stand-in 1.0");
}

void KScanSetScan_Option(const MCPScanOption *option) { scanOption = *option; }
void KScanGetScan_Option(MCPScanOption *option) { *option = scanOption; }
void KScanGetBarCode_Type(MCPBarCodeType *barcode) { *barcode = barCodeType; }
void KScanSetBarCode_Type(const MCPBarCodeType *barcode) { barCodeType = *barcode; }
