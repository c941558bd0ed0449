/* Stand-in for imm32.dll (the Windows input method manager) under Mono: the functions that
 * BriveNex.NewsCode.clsIme imports, each answering "no input method open", which is true
 * under X/Xvfb. Mono maps imm32.dll to this library through the <dllmap> in the program's
 * config (app.config -> DaltaVik.exe.config). Built by DaltaVik.csproj off Windows:
 *   gcc -shared -fPIC -o libimm32.so imm32.c
 */
#include <stdint.h>

/* No input context for any window. */
void *ImmGetContext(void *hwnd) { return 0; }

/* The input method is closed (BOOL FALSE), so clsIme changes nothing. */
int ImmGetOpenStatus(void *himc) { return 0; }

int ImmSetOpenStatus(void *himc, int open) { return 0; }

int ImmGetConversionStatus(void *himc, int32_t *conversion, int32_t *sentence)
{
    if (conversion) *conversion = 0;
    if (sentence) *sentence = 0;
    return 0;
}

int ImmSimulateHotKey(void *hwnd, int hotkey) { return 0; }
