/* Stand-in for the radio's host program, which can't be had here: a process named SmartSDR that
   only waits until it is ended, so that FlexInfo's docked start runs. */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
