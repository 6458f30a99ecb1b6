/* Stand-in for Windows' advapi32.dll GetUserNameA: the name of the user the process runs as. */
#include <pwd.h>
#include <string.h>
#include <unistd.h>

int GetUserNameA(char *lpBuffer, int *nSize)
{
	struct passwd *pw = getpwuid(geteuid());
	if (pw == NULL || (int)strlen(pw->pw_name) >= *nSize)
	{
		return 0;
	}
	strcpy(lpBuffer, pw->pw_name);
	*nSize = strlen(pw->pw_name) + 1;
	return 1;
}
