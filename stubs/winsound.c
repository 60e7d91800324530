/* Stand-in for the Windows sound calls that MusicDrive makes: PlaySound of winmm.DLL and
   MessageBeep of user32.dll. These machines have no sound device, so each call is reported on
   stderr. App.config's dllmap entries send both libraries here. */
#include <stdio.h>
#include <unistd.h>

/* Returns whether the named file can be read; a NULL name stops playback. */
int PlaySound(const char *name, void *module, unsigned int flags)
{
	if (name == NULL) {
		fprintf(stderr, "PlaySound: playback stopped\n");
		return 1;
	}
	fprintf(stderr, "PlaySound: %s (flags %u)\n", name, flags);
	return access(name, R_OK) == 0;
}

int MessageBeep(unsigned int type)
{
	fprintf(stderr, "MessageBeep: type %u\n", type);
	return 1;
}
