/*
 * Stand-in for the Windows registry (advapi32.dll), which this machine lacks: the three calls that
 * Cybeto.SybeNo.Server.RegUtility makes, answered from one text file in the Windows registry export
 * format (.reg) that the environment variable SKY_REGISTRY_FILE names, read afresh at each open.
 * A missing file, key or value answers ERROR_FILE_NOT_FOUND, as Windows does.
 * Built by gcc as libadvapi32.so beside each program that runs the libraries (tests, example).
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define ERROR_SUCCESS 0
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_MORE_DATA 234
#define REG_SZ 1
#define REG_DWORD 4
#define KEYS 64

/* an open key: the value lines of its section, one after another */
typedef struct { int used; char values[8192]; } Key;

static Key keys[KEYS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static Key *find(uintptr_t handle)
{
    return handle >= 1 && handle <= KEYS && keys[handle - 1].used ? &keys[handle - 1] : NULL;
}

/* copies the quoted .reg string that starts after its opening quote into out; returns what follows it */
static const char *unquote(const char *s, char *out)
{
    while (*s && *s != '"') {
        if (*s == '\\' && s[1]) s++;
        *out++ = *s++;
    }
    *out = 0;
    return *s ? s + 1 : s;
}

int RegOpenKeyExW(uintptr_t hive, const uint16_t *subKey, uint32_t options, int sam, uintptr_t *result)
{
    const char *hiveName = hive == 0x80000001u ? "HKEY_CURRENT_USER" : hive == 0x80000002u ? "HKEY_LOCAL_MACHINE" : NULL;
    const char *path = getenv("SKY_REGISTRY_FILE");
    char header[1024], line[1024];
    Key *key = NULL;
    FILE *file;
    int n, i, found = 0;

    *result = 0;
    if (!hiveName || !path || !(file = fopen(path, "r"))) return ERROR_FILE_NOT_FOUND;
    n = snprintf(header, sizeof header, "[%s\\", hiveName);
    for (i = 0; subKey[i] && n < (int)sizeof header - 2; i++) header[n++] = subKey[i] < 128 ? (char)subKey[i] : '?';
    header[n++] = ']';
    header[n] = 0;

    pthread_mutex_lock(&lock);
    for (i = 0; i < KEYS && !key; i++) {
        if (!keys[i].used) key = &keys[i];
    }
    if (key) key->values[0] = 0;
    while (key && fgets(line, sizeof line, file)) {
        line[strcspn(line, "\r\n")] = 0;
        if (line[0] == '[') {
            if (found) break;
            found = strcasecmp(line, header) == 0;
        } else if (found && line[0] == '"' && strlen(key->values) + strlen(line) + 2 < sizeof key->values) {
            strcat(strcat(key->values, line), "\n");
        }
    }
    fclose(file);
    if (found) {
        key->used = 1;
        *result = (uintptr_t)(key - keys) + 1;
    }
    pthread_mutex_unlock(&lock);
    return found ? ERROR_SUCCESS : ERROR_FILE_NOT_FOUND;
}

uint32_t RegQueryValueEx(uintptr_t handle, const char *valueName, int reserved, uint32_t *type, uint8_t *data, int *size)
{
    char name[1024], text[1024];
    const char *line, *rest;
    uint32_t dword, answer = ERROR_FILE_NOT_FOUND;
    Key *key;

    pthread_mutex_lock(&lock);
    key = find(handle);
    if (!key) answer = ERROR_INVALID_HANDLE;
    for (line = key ? key->values : ""; *line; line = strchr(line, '\n') + 1) {
        const void *value;
        int need;
        rest = unquote(line + 1, name);
        if (strcasecmp(name, valueName) != 0 || *rest++ != '=') continue;
        if (*rest == '"') {
            unquote(rest + 1, text);
            *type = REG_SZ;
            value = text;
            need = (int)strlen(text) + 1;
        } else if (strncasecmp(rest, "dword:", 6) == 0) {
            dword = (uint32_t)strtoul(rest + 6, NULL, 16);
            *type = REG_DWORD;
            value = &dword;
            need = 4;
        } else {
            continue;
        }
        answer = data && *size < need ? ERROR_MORE_DATA : ERROR_SUCCESS;
        if (data && answer == ERROR_SUCCESS) memcpy(data, value, need);
        *size = need;
        break;
    }
    pthread_mutex_unlock(&lock);
    return answer;
}

int RegCloseKey(uintptr_t handle)
{
    Key *key;
    pthread_mutex_lock(&lock);
    key = find(handle);
    if (key) key->used = 0;
    pthread_mutex_unlock(&lock);
    return key ? ERROR_SUCCESS : ERROR_INVALID_HANDLE;
}
