/*
 * Stand-in for the Windows desktop calls (user32.dll, gdi32.dll) that MyScoreCraft
 * makes, for machines without them (Mono on Linux). App.config maps both DLLs to
 * this library on non-Windows systems only; on Windows the real DLLs serve.
 *
 * There is no layered-window compositor here: UpdateLayeredWindow accepts the
 * picture and paints nothing, so overlays stay blank. Hotkeys are kept in a table
 * (a combination can be held by one window only, as on Windows), but no key press
 * ever arrives as WM_HOTKEY. Bitmaps handed in come from Mono's GetHbitmap, which
 * returns a libgdiplus image: DeleteObject frees it with GdipDisposeImage.
 */
#include <stdint.h>
#include <stdlib.h>

typedef intptr_t HANDLE;

extern int GdipDisposeImage(void *image);

/* ---- device contexts (gdi32) ---- */

typedef struct { HANDLE selected; } dc_t;

static dc_t screen_dc;

HANDLE GetDC(HANDLE hwnd)
{
    (void)hwnd;
    return (HANDLE)&screen_dc;
}

int ReleaseDC(HANDLE hwnd, HANDLE hdc)
{
    (void)hwnd;
    return hdc == (HANDLE)&screen_dc;
}

HANDLE CreateCompatibleDC(HANDLE hdc)
{
    (void)hdc;
    return (HANDLE)calloc(1, sizeof(dc_t));
}

HANDLE SelectObject(HANDLE hdc, HANDLE obj)
{
    dc_t *dc = (dc_t *)hdc;
    HANDLE old;
    if (dc == NULL)
        return 0;
    old = dc->selected;
    dc->selected = obj;
    return old;
}

int DeleteObject(HANDLE obj)
{
    if (obj == 0)
        return 0;
    return GdipDisposeImage((void *)obj) == 0;
}

int DeleteDC(HANDLE hdc)
{
    if (hdc == 0 || hdc == (HANDLE)&screen_dc)
        return 0;
    free((void *)hdc);
    return 1;
}

/* ---- windows (user32) ---- */

typedef struct { int x, y; } point_t;
typedef struct { int cx, cy; } size_t_;
typedef struct { unsigned char op, flags, alpha, format; } blend_t;

int UpdateLayeredWindow(HANDLE hwnd, HANDLE hdcDst, point_t *pptDst, size_t_ *psize, HANDLE hdcSrc,
                        point_t *pptSrc, unsigned int crKey, blend_t *pblend, unsigned int flags)
{
    (void)hdcDst; (void)pptDst; (void)pptSrc; (void)crKey; (void)pblend; (void)flags;
    return hwnd != 0 && hdcSrc != 0 && ((dc_t *)hdcSrc)->selected != 0 && psize != NULL
        && psize->cx > 0 && psize->cy > 0;
}

#define MAX_LONGS 256
static struct { HANDLE hwnd; int index; int value; } longs[MAX_LONGS];

int GetWindowLong(HANDLE hwnd, int index)
{
    int i;
    for (i = 0; i < MAX_LONGS; i++)
        if (longs[i].hwnd == hwnd && longs[i].index == index)
            return longs[i].value;
    return 0;
}

int SetWindowLong(HANDLE hwnd, int index, int value)
{
    int i, free_slot = -1, old;
    for (i = 0; i < MAX_LONGS; i++) {
        if (longs[i].hwnd == hwnd && longs[i].index == index) {
            old = longs[i].value;
            longs[i].value = value;
            return old;
        }
        if (longs[i].hwnd == 0 && free_slot < 0)
            free_slot = i;
    }
    if (free_slot >= 0) {
        longs[free_slot].hwnd = hwnd;
        longs[free_slot].index = index;
        longs[free_slot].value = value;
    }
    return 0;
}

int SetWindowPos(HANDLE hwnd, HANDLE after, int x, int y, int cx, int cy, unsigned int flags)
{
    (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags;
    return hwnd != 0;
}

/* ---- hotkeys (user32) ---- */

#define MAX_HOTKEYS 256
#define MOD_NOREPEAT 0x4000
static struct { HANDLE hwnd; int id; unsigned int mods, vk; int used; } hotkeys[MAX_HOTKEYS];

int RegisterHotKey(HANDLE hwnd, int id, unsigned int mods, unsigned int vk)
{
    int i, free_slot = -1;
    mods &= ~MOD_NOREPEAT;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used) {
            if (hotkeys[i].mods == mods && hotkeys[i].vk == vk)
                return 0; /* already held by a window */
            if (hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
                return 0;
        } else if (free_slot < 0) {
            free_slot = i;
        }
    }
    if (free_slot < 0)
        return 0;
    hotkeys[free_slot].hwnd = hwnd;
    hotkeys[free_slot].id = id;
    hotkeys[free_slot].mods = mods;
    hotkeys[free_slot].vk = vk;
    hotkeys[free_slot].used = 1;
    return 1;
}

int UnregisterHotKey(HANDLE hwnd, int id)
{
    int i;
    for (i = 0; i < MAX_HOTKEYS; i++)
        if (hotkeys[i].used && hotkeys[i].hwnd == hwnd && hotkeys[i].id == id) {
            hotkeys[i].used = 0;
            return 1;
        }
    return 0;
}
