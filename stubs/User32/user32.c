/* Stand-in for the Windows user32 calls of MainForm.RemoveChildBorder, which Mono cannot reach:
   keeps each window's long values in a small table, so a set value reads back. */
#include <stdint.h>

#define SLOTS 256
static struct { intptr_t hwnd; int index; int value; } table[SLOTS];
static int used;

static int find(intptr_t hwnd, int index)
{
    for (int i = 0; i < used; i++)
        if (table[i].hwnd == hwnd && table[i].index == index) return i;
    return -1;
}

int GetWindowLong(intptr_t hwnd, int index)
{
    int i = find(hwnd, index);
    return i < 0 ? 0 : table[i].value;
}

int SetWindowLong(intptr_t hwnd, int index, int value)
{
    int i = find(hwnd, index);
    if (i < 0) {
        if (used == SLOTS) return 0;
        i = used++;
        table[i].hwnd = hwnd;
        table[i].index = index;
        table[i].value = 0;
    }
    int old = table[i].value;
    table[i].value = value;
    return old;
}

int SetWindowPos(intptr_t hwnd, intptr_t after, int x, int y, int cx, int cy, unsigned flags)
{
    return hwnd != 0;
}
