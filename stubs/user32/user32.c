/*
 * Stand-in for the two user32 calls that the dialogs make, GetWindowLong and SetWindowLong,
 * for running under Mono, which lacks SetWindowLong. Mono looks for "user32.dll" as
 * libuser32.dll.so in the folder of the .exe, where user32.targets builds this file.
 * It keeps one word for each window and index: GetWindowLong returns it, SetWindowLong
 * stores the new one and returns the old.
 */
#include <stdlib.h>

struct window_long {
	void *window;
	int index;
	int value;
	struct window_long *next;
};

static struct window_long *window_longs;

static struct window_long *find(void *window, int index)
{
	struct window_long *entry;

	for (entry = window_longs; entry != NULL; entry = entry->next)
		if (entry->window == window && entry->index == index)
			return entry;
	entry = calloc(1, sizeof *entry);
	entry->window = window;
	entry->index = index;
	entry->next = window_longs;
	window_longs = entry;
	return entry;
}

int GetWindowLong(void *window, int index)
{
	return find(window, index)->value;
}

int SetWindowLong(void *window, int index, int value)
{
	struct window_long *entry = find(window, index);
	int old = entry->value;

	entry->value = value;
	return old;
}
