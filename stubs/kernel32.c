/* Stand-in for kernel32's GetPrivateProfileString, which SearchPlugin.Create calls through
 * DllImport("kernel32"): built by the program's build into libkernel32.so beside the assembly.
 * Reads the value of a key in a section of an INI file as Windows does: section and key names
 * are case-insensitive, spaces around names and values are dropped, lines starting with ';'
 * are comments, and the default is used when the file, section or key is absent. The path may
 * hold backslashes. The value is copied, cut to size - 1 characters, and its length returned. */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
	char *end;
	while (isspace((unsigned char)*s))
		s++;
	end = s + strlen(s);
	while (end > s && isspace((unsigned char)end[-1]))
		*--end = '\0';
	return s;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
	char *value, int size, const char *path)
{
	char file[4096], line[4096], *name, *eq, *result = NULL;
	int in_section = 0, length;
	FILE *ini;

	strncpy(file, path, sizeof file - 1);
	file[sizeof file - 1] = '\0';
	for (name = file; *name; name++)
		if (*name == '\\')
			*name = '/';

	ini = fopen(file, "r");
	while (ini != NULL && result == NULL && fgets(line, sizeof line, ini) != NULL) {
		name = trim(line);
		if (*name == '[') {
			eq = strchr(name, ']');
			if (eq != NULL)
				*eq = '\0';
			in_section = strcasecmp(trim(name + 1), section) == 0;
		} else if (in_section && *name != ';' && (eq = strchr(name, '=')) != NULL) {
			*eq = '\0';
			if (strcasecmp(trim(name), key) == 0)
				result = trim(eq + 1);
		}
	}
	if (ini != NULL)
		fclose(ini);

	if (result == NULL)
		result = (char *)(def != NULL ? def : "");
	if (size <= 0)
		return 0;
	length = (int)strlen(result);
	if (length > size - 1)
		length = size - 1;
	memcpy(value, result, length);
	value[length] = '\0';
	return length;
}
