/* Stand-in for the Windows User32.dll off Windows: PostMessage, the one function part 003 imports,
   queues the message, and PeekMessage lets the host's window take the oldest one (window and
   message range are not filtered; bit 1 of remove takes it off the queue; 0 when there is none).
   The queue keeps the last 256 messages. */
#include <pthread.h>
#include <stdint.h>

typedef struct { void* hWnd; uint32_t message; void* wParam; void* lParam; uint32_t time; int32_t x, y; } MSG;

static MSG queue[256];
static int head, count;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

int PostMessage(void* hWnd, uint32_t msg, void* wParam, void* lParam)
{
    pthread_mutex_lock(&lock);
    if (count == 256) { head = (head + 1) % 256; count--; }
    queue[(head + count++) % 256] = (MSG){ hWnd, msg, wParam, lParam, 0, 0, 0 };
    pthread_mutex_unlock(&lock);
    return 1;
}

int PeekMessage(MSG* out, void* hWnd, uint32_t min, uint32_t max, uint32_t remove)
{
    pthread_mutex_lock(&lock);
    int found = count > 0;
    if (found) *out = queue[head];
    if (found && (remove & 1)) { head = (head + 1) % 256; count--; }
    pthread_mutex_unlock(&lock);
    return found;
}
