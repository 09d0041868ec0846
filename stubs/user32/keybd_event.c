/* Stand-in for user32.dll's keybd_event, which the payment dialog's keypad calls to type into
 * the focused box. Under Mono on X11 it sends the key to the X server through the XTest
 * extension (libXtst, loaded at run time), so the keystroke reaches the focused control like a
 * real keyboard's. Only the virtual keys the keypad sends are mapped. */
#include <dlfcn.h>

typedef void *(*open_display_fn)(const char *);
typedef unsigned char (*keysym_to_keycode_fn)(void *, unsigned long);
typedef int (*fake_key_fn)(void *, unsigned int, int, unsigned long);
typedef int (*flush_fn)(void *);

static void *display;
static keysym_to_keycode_fn keysym_to_keycode;
static fake_key_fn fake_key;
static flush_fn flush;

static unsigned long keysym_of(unsigned char vk)
{
    if (vk >= 0x30 && vk <= 0x39) return vk;          /* 0-9 */
    switch (vk) {
    case 0x08: return 0xFF08;                          /* Backspace */
    case 0xBE: return 0x2E;                            /* . */
    case 0xBD: return 0x2D;                            /* - */
    }
    return 0;
}

void keybd_event(unsigned char vk, unsigned char scan, int flags, int extra)
{
    unsigned long keysym = keysym_of(vk);
    if (!display) {
        void *x11 = dlopen("libX11.so.6", RTLD_NOW | RTLD_GLOBAL);
        void *xtst = dlopen("libXtst.so.6", RTLD_NOW);
        if (!x11 || !xtst) return;
        keysym_to_keycode = (keysym_to_keycode_fn)dlsym(x11, "XKeysymToKeycode");
        flush = (flush_fn)dlsym(x11, "XFlush");
        fake_key = (fake_key_fn)dlsym(xtst, "XTestFakeKeyEvent");
        display = ((open_display_fn)dlsym(x11, "XOpenDisplay"))(0);
        if (!display) return;
    }
    if (!keysym) return;
    fake_key(display, keysym_to_keycode(display, keysym), (flags & 2) ? 0 : 1, 0);   /* 2: KEYEVENTF_KEYUP */
    flush(display);
}
