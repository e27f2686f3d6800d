/* Stand-in for libNesOneComp.so, the emulator core and renderer: the functions TestOpenGL declares,
 * keeping plain state (ROM, frames run, speed, pause, on-screen buttons, input, paths, settings)
 * instead of emulating the NES. stub_state() prints that state for the device console and tests. */
#include <ctype.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_BUTTONS 32
#define MAX_POINTERS 4

typedef struct { float x, y; int w, h, mask; } button_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static char rom[1024], snaps[1024], autosave[1024], cheats[1024];
static int rom_loaded, paused, speed = 1, surface_w, surface_h;
static double frames;
static button_t buttons[MAX_BUTTONS];
static int button_count, pointer_mask[MAX_POINTERS], controller_data;
static int sound_on, sample_rate, video_autodetect, video_system, ab_button, orientation;
static char state_line[1400];

#define LOCKED(...) do { pthread_mutex_lock(&lock); __VA_ARGS__; pthread_mutex_unlock(&lock); } while (0)

static void copy(char *dst, const char *src) { snprintf(dst, 1024, "%s", src ? src : ""); }

void on_surface_created(void) {}
void on_surface_changed(int w, int h) { LOCKED(surface_w = w; surface_h = h); }
void on_draw_frame(void) {}

void init(void)
{
    LOCKED(rom[0] = 0; rom_loaded = 0; paused = 0; frames = 0; controller_data = 0;
           memset(pointer_mask, 0, sizeof pointer_mask));
}

void reset(void) { LOCKED(frames = 0); }

static int read_state(const char *filename)
{
    FILE *f = fopen(filename, "r");
    char saved_rom[1024];
    double saved_frames;
    int ok;
    if (!f)
        return 0;
    ok = fscanf(f, "NESSTATE\n%1023[^\n]\n%lf", saved_rom, &saved_frames) == 2 && strcmp(saved_rom, rom) == 0;
    fclose(f);
    if (ok)
        frames = saved_frames;
    return ok;
}

void load_rom_file(const char *filename, int resume)
{
    FILE *f = fopen(filename, "rb");
    char header[4] = {0};
    pthread_mutex_lock(&lock);
    rom_loaded = f && fread(header, 1, 4, f) == 4 && memcmp(header, "NES\x1A", 4) == 0;
    copy(rom, rom_loaded ? filename : "");
    frames = 0;
    paused = 0;
    if (rom_loaded && resume)
        read_state(autosave);
    pthread_mutex_unlock(&lock);
    if (f)
        fclose(f);
}

void save_state(const char *filename)
{
    pthread_mutex_lock(&lock);
    FILE *f = rom_loaded ? fopen(filename, "w") : NULL;
    if (f) {
        fprintf(f, "NESSTATE\n%s\n%.0f\n", rom, frames);
        fclose(f);
    }
    pthread_mutex_unlock(&lock);
}

void load_state(const char *filename) { LOCKED(if (rom_loaded) read_state(filename)); }

/* Frames run at 60 a second (NTSC) or 50 (PAL), times the play speed. */
void update(double time_delta)
{
    LOCKED(if (rom_loaded && !paused) frames += time_delta * (video_system == 0 ? 60 : 50) * speed);
}

void create_button(int *pixels, int w, int h, float x, float y, int id)
{
    LOCKED(if (button_count < MAX_BUTTONS) buttons[button_count++] = (button_t){x, y, w, h, id});
}

void remove_all_buttons(void) { LOCKED(button_count = 0); }

/* type 0 = down, 1 = move, 2 = up: a pointer presses the mask of the button it is on. */
void handle_touch(int id, int type, float x, float y)
{
    int i, mask = 0;
    if (id < 0 || id >= MAX_POINTERS)
        return;
    pthread_mutex_lock(&lock);
    if (type != 2)
        for (i = 0; i < button_count; i++)
            if (x >= buttons[i].x && x < buttons[i].x + buttons[i].w && y >= buttons[i].y && y < buttons[i].y + buttons[i].h)
                mask |= buttons[i].mask;
    pointer_mask[id] = mask;
    pthread_mutex_unlock(&lock);
}

void pause(void) { LOCKED(paused = 1); }
void resume(void) { LOCKED(paused = 0); }
void set_emulator_sound(int on) { LOCKED(sound_on = on); }
void init_sound_setting(int on, int rate) { LOCKED(sound_on = on; sample_rate = rate); }
void init_video_setting(int autodetect, int system) { LOCKED(video_autodetect = autodetect; video_system = system); }
void init_general_setting(int ab, int orient) { LOCKED(ab_button = ab; orientation = orient); }

void set_paths(const char *s, const char *a, const char *c)
{
    LOCKED(copy(snaps, s); copy(autosave, a); copy(cheats, c));
}

void set_controller_data(int data) { LOCKED(controller_data = data); }
void set_play_speed(int s) { LOCKED(speed = s); }

/* A Game Genie code of six or eight letters of APZLGITYEOXUKSVN (each worth 0 to 15) gives
 * { address, compare (-1 for six letters), value }; any other code gives three zeros. */
int *decode_game_genie_code(const char *code)
{
    static const char letters[] = "APZLGITYEOXUKSVN";
    int n[8], i, len = code ? (int)strlen(code) : 0, *result = calloc(3, sizeof(int));
    const char *p;
    if (len != 6 && len != 8)
        return result;
    for (i = 0; i < len; i++) {
        if (!(p = strchr(letters, toupper((unsigned char)code[i]))))
            return result;
        n[i] = (int)(p - letters);
    }
    result[0] = 0x8000 | (n[3] & 7) << 12 | (n[5] & 7) << 8 | (n[4] & 8) << 8 | (n[2] & 7) << 4 | (n[1] & 8) << 4 | (n[4] & 7) | (n[3] & 8);
    result[1] = len == 6 ? -1 : (n[7] & 7) << 4 | (n[6] & 8) << 4 | (n[6] & 7) | (n[5] & 8);
    result[2] = (n[1] & 7) << 4 | (n[0] & 8) << 4 | (n[0] & 7) | (n[len - 1] & 8);
    return result;
}

void release_array_memory(int *array) { free(array); }

const char *stub_state(void)
{
    int i, input;
    pthread_mutex_lock(&lock);
    input = controller_data;
    for (i = 0; i < MAX_POINTERS; i++)
        input |= pointer_mask[i];
    snprintf(state_line, sizeof state_line, "rom=%s frames=%.0f speed=%d paused=%d input=0x%02x buttons=%d surface=%dx%d",
             rom_loaded ? strrchr(rom, '/') ? strrchr(rom, '/') + 1 : rom : "none", frames, speed, paused, input, button_count, surface_w, surface_h);
    pthread_mutex_unlock(&lock);
    return state_line;
}
