/*
 * Stand-in for the Windows and C/C++ runtime functions (KERNEL32, MSVCR100, MSVCP100) that the
 * program's native helpers call through their imports. Only the called functions are here; C
 * library functions of the same name (memmove, ...) come from the system's C library.
 *
 * The helpers keep pointers in 32-bit slots, so every block handed out by `new` lies below
 * 2 GiB: it comes from one region mapped there, and `delete` reads only the low 32 bits of its
 * argument.
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <sys/mman.h>

#define REGION_SIZE (768u << 20)
#define CLASSES 32

static char *region, *region_top, *region_end;
static void *free_lists[CLASSES];
static pthread_mutex_t heap_lock = PTHREAD_MUTEX_INITIALIZER;

static void map_region(void)
{
#ifdef MAP_32BIT
    region = mmap(NULL, REGION_SIZE, PROT_READ | PROT_WRITE,
                  MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_32BIT, -1, 0);
#else
    region = mmap((void *)0x10000000, REGION_SIZE, PROT_READ | PROT_WRITE,
                  MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_FIXED_NOREPLACE, -1, 0);
#endif
    if (region == MAP_FAILED || (uintptr_t)region + REGION_SIZE > 0x80000000u)
        abort();
    region_top = region;
    region_end = region + REGION_SIZE;
}

/* Blocks come in power-of-two classes; 8 bytes before each block hold its class. */
void *new(uint32_t size)
{
    unsigned cls = 4;
    while ((1u << cls) < size + 8u)
        cls++;
    pthread_mutex_lock(&heap_lock);
    if (!region)
        map_region();
    char *block = free_lists[cls];
    if (block)
        free_lists[cls] = *(void **)block;
    else if (region_top + (1u << cls) <= region_end) {
        block = region_top;
        region_top += 1u << cls;
    }
    pthread_mutex_unlock(&heap_lock);
    if (!block)
        abort();
    *(uint32_t *)block = cls;
    return block + 8;
}

void delete(void *pointer)
{
    uint32_t low = (uint32_t)(uintptr_t)pointer;
    if (!low)
        return;
    char *block = (char *)(uintptr_t)low - 8;
    uint32_t cls = *(uint32_t *)block;
    pthread_mutex_lock(&heap_lock);
    *(void **)block = free_lists[cls];
    free_lists[cls] = block;
    pthread_mutex_unlock(&heap_lock);
}

/* A critical section record is 24 bytes, too small for a mutex: it keeps a pointer to one. */
void InitializeCriticalSection(void *section)
{
    pthread_mutexattr_t attributes;
    pthread_mutex_t *mutex = malloc(sizeof *mutex);
    pthread_mutexattr_init(&attributes);
    pthread_mutexattr_settype(&attributes, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(mutex, &attributes);
    pthread_mutexattr_destroy(&attributes);
    *(pthread_mutex_t **)section = mutex;
}

void DeleteCriticalSection(void *section)
{
    pthread_mutex_t *mutex = *(pthread_mutex_t **)section;
    pthread_mutex_destroy(mutex);
    free(mutex);
    *(pthread_mutex_t **)section = NULL;
}

void EnterCriticalSection(void *section) { pthread_mutex_lock(*(pthread_mutex_t **)section); }
void LeaveCriticalSection(void *section) { pthread_mutex_unlock(*(pthread_mutex_t **)section); }
int TryEnterCriticalSection(void *section) { return pthread_mutex_trylock(*(pthread_mutex_t **)section) == 0; }

/* The containers track no iterators, and the exceptions and facets hold nothing to release. */
void ContainerOrphanAll(void *container) { (void)container; }
void ContainerSwapAll(void *left, void *right) { (void)left; (void)right; }
void ExceptionDestroy(void *exception) { (void)exception; }
void FacetIncref(void *facet) { (void)facet; }
