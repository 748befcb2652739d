/* Stand-in for the NVIDIA driver API (nvapi64.dll) where no NVIDIA driver runs: a shared library with
 * nvapi_QueryInterface and the driver-settings (DRS) calls SmoothMotionNvapi makes. It keeps driver profiles
 * (name, applications, DWORD settings) in a text file, $HOME/.nvapi-standin/profiles.txt; the first profile
 * there is the base profile, which carries the Smooth Motion switch (so the driver "supports" it).
 * As with the real driver, writing or deleting the Smooth Motion Enabled-APIs setting needs administrator
 * rights: here, running as root. Built by build/WebUI/WebUI.csproj off Windows into out/desktop/nvapi64.dll. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>

#define OK 0
#define ERR (-1)
#define SETTING_NOT_FOUND (-160)
#define INVALID_USER_PRIVILEGE (-137)
#define PROFILE_NOT_FOUND (-163)
#define END_ENUMERATION (-7)
#define STR 2048
#define SMOOTH_MOTION_ENABLE 0xB0D384C0u
#define SMOOTH_MOTION_API_MASK 0xB0CC0875u

typedef uint16_t wstr[STR]; /* UTF-16, as the Unicode structs carry it */
typedef struct { uint32_t version; uint32_t isPredefined; wstr appName, friendlyName, launcher, fileInFolder; uint32_t bits; wstr commandLine; } App;
typedef struct { uint32_t version; wstr profileName; uint32_t gpuSupport, isPredefined, numOfApps, numOfSettings; } ProfileInfo;
typedef struct { uint32_t version; wstr settingName; uint32_t settingId, settingType, settingLocation, isCurrentPredefined, isPredefinedValid;
                 union { uint32_t dword; uint8_t bin[4100]; } predefined, current; } Setting;
typedef struct { uint32_t id, value; } Value;
typedef struct { char name[STR * 3]; int used, napps, nvalues; App *apps; Value *values; } Profile;
typedef struct { int n; Profile *p; } Session;

static void to_utf8(const uint16_t *w, char *out, size_t size)
{
    size_t o = 0;
    for (int i = 0; i < STR && w[i] && o + 4 < size; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) out[o++] = (char)c;
        else if (c < 0x800) { out[o++] = 0xC0 | c >> 6; out[o++] = 0x80 | (c & 63); }
        else if (c < 0x10000) { out[o++] = 0xE0 | c >> 12; out[o++] = 0x80 | (c >> 6 & 63); out[o++] = 0x80 | (c & 63); }
        else { out[o++] = 0xF0 | c >> 18; out[o++] = 0x80 | (c >> 12 & 63); out[o++] = 0x80 | (c >> 6 & 63); out[o++] = 0x80 | (c & 63); }
    }
    out[o] = 0;
}

static void to_utf16(const char *s, uint16_t *w)
{
    const unsigned char *u = (const unsigned char *)s;
    int o = 0;
    while (*u && o < STR - 2) {
        uint32_t c = *u++;
        if (c >= 0xF0) { c = (c & 7) << 18 | (u[0] & 63) << 12 | (u[1] & 63) << 6 | (u[2] & 63); u += 3; }
        else if (c >= 0xE0) { c = (c & 15) << 12 | (u[0] & 63) << 6 | (u[1] & 63); u += 2; }
        else if (c >= 0xC0) { c = (c & 31) << 6 | (u[0] & 63); u += 1; }
        if (c >= 0x10000) { c -= 0x10000; w[o++] = 0xD800 + (c >> 10); w[o++] = 0xDC00 + (c & 1023); }
        else w[o++] = (uint16_t)c;
    }
    w[o] = 0;
}

static void store_path(char *path, size_t size, int makeDir)
{
    const char *home = getenv("HOME");
    snprintf(path, size, "%s/.nvapi-standin", home ? home : "/tmp");
    if (makeDir) mkdir(path, 0755);
    strncat(path, "/profiles.txt", size - strlen(path) - 1);
}

static Profile *add_profile(Session *s, const char *name)
{
    s->p = realloc(s->p, sizeof(Profile) * (s->n + 1));
    Profile *p = &s->p[s->n++];
    memset(p, 0, sizeof *p);
    snprintf(p->name, sizeof p->name, "%s", name);
    p->used = 1;
    return p;
}

static Value *find_value(Profile *p, uint32_t id)
{
    for (int i = 0; i < p->nvalues; i++) if (p->values[i].id == id) return &p->values[i];
    return NULL;
}

static void set_value(Profile *p, uint32_t id, uint32_t value)
{
    Value *v = find_value(p, id);
    if (!v) { p->values = realloc(p->values, sizeof(Value) * (p->nvalues + 1)); v = &p->values[p->nvalues++]; v->id = id; }
    v->value = value;
}

static void free_profiles(Session *s)
{
    for (int i = 0; i < s->n; i++) { free(s->p[i].apps); free(s->p[i].values); }
    free(s->p);
    s->p = NULL;
    s->n = 0;
}

/* Profile handles are 1-based indexes into the session's profiles; 1 is the base profile. */
static Profile *profile_of(Session *s, void *h)
{
    intptr_t i = (intptr_t)h - 1;
    return s && i >= 0 && i < s->n && s->p[i].used ? &s->p[i] : NULL;
}

static int Initialize(void) { return OK; }

static int GetDriverAndBranchVersion(uint32_t *version, char *branch)
{
    *version = 57602;
    strcpy(branch, "r575_00");
    return OK;
}

static int CreateSession(void **h) { *h = calloc(1, sizeof(Session)); return OK; }
static int DestroySession(void *h) { free_profiles(h); free(h); return OK; }

static int LoadSettings(void *h)
{
    Session *s = h;
    char path[4096], line[STR * 12];
    free_profiles(s);
    store_path(path, sizeof path, 0);
    FILE *f = fopen(path, "r");
    Profile *p = NULL;
    while (f && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        if (!strncmp(line, "profile\t", 8)) p = add_profile(s, line + 8);
        else if (p && !strncmp(line, "setting\t", 8)) { unsigned id, value; if (sscanf(line + 8, "%x %u", &id, &value) == 2) set_value(p, id, value); }
        else if (p && !strncmp(line, "app\t", 4)) {
            char *name = line + 4, *friendly = strchr(name, '\t'), *file = friendly ? strchr(friendly + 1, '\t') : NULL;
            if (!file) continue;
            *friendly++ = 0; *file++ = 0;
            p->apps = realloc(p->apps, sizeof(App) * (p->napps + 1));
            App *a = &p->apps[p->napps++];
            memset(a, 0, sizeof *a);
            to_utf16(name, a->appName); to_utf16(friendly, a->friendlyName); to_utf16(file, a->fileInFolder);
        }
    }
    if (f) fclose(f);
    if (s->n == 0) set_value(add_profile(s, "Base Profile"), SMOOTH_MOTION_ENABLE, 0);
    return OK;
}

static int SaveSettings(void *h)
{
    Session *s = h;
    char path[4096], a[STR * 3], b[STR * 3], c[STR * 3];
    store_path(path, sizeof path, 1);
    FILE *f = fopen(path, "w");
    if (!f) return ERR;
    for (int i = 0; i < s->n; i++) {
        Profile *p = &s->p[i];
        if (!p->used) continue;
        fprintf(f, "profile\t%s\n", p->name);
        for (int j = 0; j < p->napps; j++) {
            to_utf8(p->apps[j].appName, a, sizeof a); to_utf8(p->apps[j].friendlyName, b, sizeof b); to_utf8(p->apps[j].fileInFolder, c, sizeof c);
            fprintf(f, "app\t%s\t%s\t%s\n", a, b, c);
        }
        for (int j = 0; j < p->nvalues; j++) fprintf(f, "setting\t%08X %u\n", p->values[j].id, p->values[j].value);
    }
    return fclose(f) == 0 ? OK : ERR;
}

static int GetBaseProfile(void *h, void **profile) { *profile = (void *)(intptr_t)1; return OK; }

/* Application profiles only: every used profile after the base one. */
static int GetNumProfiles(void *h, uint32_t *count)
{
    Session *s = h;
    *count = 0;
    for (int i = 1; i < s->n; i++) if (s->p[i].used) (*count)++;
    return OK;
}

static int EnumProfiles(void *h, uint32_t index, void **profile)
{
    Session *s = h;
    for (int i = 1; i < s->n; i++)
        if (s->p[i].used && index-- == 0) { *profile = (void *)(intptr_t)(i + 1); return OK; }
    return END_ENUMERATION;
}

static int GetProfileInfo(void *h, void *profile, ProfileInfo *info)
{
    Profile *p = profile_of(h, profile);
    if (!p) return PROFILE_NOT_FOUND;
    to_utf16(p->name, info->profileName);
    info->isPredefined = 0;
    info->gpuSupport = 0;
    info->numOfApps = p->napps;
    info->numOfSettings = p->nvalues;
    return OK;
}

static int CreateProfile(void *h, ProfileInfo *info, void **profile)
{
    Session *s = h;
    char name[STR * 3];
    to_utf8(info->profileName, name, sizeof name);
    for (int i = 0; i < s->n; i++) if (s->p[i].used && !strcmp(s->p[i].name, name)) return ERR;
    add_profile(s, name);
    *profile = (void *)(intptr_t)s->n;
    return OK;
}

static int DeleteProfile(void *h, void *profile)
{
    Profile *p = profile_of(h, profile);
    if (!p || (intptr_t)profile == 1) return PROFILE_NOT_FOUND;
    p->used = 0;
    return OK;
}

static int EnumApplications(void *h, void *profile, uint32_t start, uint32_t *count, App *apps)
{
    Profile *p = profile_of(h, profile);
    if (!p) return PROFILE_NOT_FOUND;
    uint32_t n = 0;
    for (uint32_t i = start; i < (uint32_t)p->napps && n < *count; i++, n++) {
        uint32_t version = apps[n].version;
        apps[n] = p->apps[i];
        apps[n].version = version;
    }
    *count = n;
    return OK;
}

static int CreateApplication(void *h, void *profile, App *app)
{
    Profile *p = profile_of(h, profile);
    if (!p) return PROFILE_NOT_FOUND;
    p->apps = realloc(p->apps, sizeof(App) * (p->napps + 1));
    p->apps[p->napps++] = *app;
    return OK;
}

static int GetSetting(void *h, void *profile, uint32_t id, Setting *setting, uint32_t *x)
{
    Profile *p = profile_of(h, profile);
    if (!p) return PROFILE_NOT_FOUND;
    Value *v = find_value(p, id);
    if (!v) return SETTING_NOT_FOUND;
    setting->settingId = id;
    setting->settingType = 0;
    setting->current.dword = v->value;
    return OK;
}

static int SetSetting(void *h, void *profile, Setting *setting, uint32_t x, uint32_t y)
{
    Profile *p = profile_of(h, profile);
    if (!p) return PROFILE_NOT_FOUND;
    if (setting->settingId == SMOOTH_MOTION_API_MASK && geteuid() != 0) return INVALID_USER_PRIVILEGE;
    set_value(p, setting->settingId, setting->current.dword);
    return OK;
}

static int DeleteProfileSetting(void *h, void *profile, uint32_t id)
{
    Profile *p = profile_of(h, profile);
    if (!p) return PROFILE_NOT_FOUND;
    Value *v = find_value(p, id);
    if (!v) return SETTING_NOT_FOUND;
    if (id == SMOOTH_MOTION_API_MASK && geteuid() != 0) return INVALID_USER_PRIVILEGE;
    *v = p->values[--p->nvalues];
    return OK;
}

void *nvapi_QueryInterface(uint32_t id)
{
    switch (id) {
    case 0x0150E828: return (void *)Initialize;
    case 0x2926AAAD: return (void *)GetDriverAndBranchVersion;
    case 0x0694D52E: return (void *)CreateSession;
    case 0xDAD9CFF8: return (void *)DestroySession;
    case 0x375DBD6B: return (void *)LoadSettings;
    case 0xFCBC7E14: return (void *)SaveSettings;
    case 0xDA8466A0: return (void *)GetBaseProfile;
    case 0x1DAE4FBC: return (void *)GetNumProfiles;
    case 0xBC371EE0: return (void *)EnumProfiles;
    case 0x61CD6FD6: return (void *)GetProfileInfo;
    case 0xCC176068: return (void *)CreateProfile;
    case 0x17093206: return (void *)DeleteProfile;
    case 0x7FA2173A: return (void *)EnumApplications;
    case 0x4347A9DE: return (void *)CreateApplication;
    case 0xEA99498D: return (void *)GetSetting;
    case 0x8A2CF5F5: return (void *)SetSetting;
    case 0xD20D29DF: return (void *)DeleteProfileSetting;
    default: return NULL;
    }
}
