/* Stand-in for the native joint inversion core (BELVEDORJointInvCore), which can't be had here:
   it only reports each call; the build compiles it into libBELVEDORJointInvCore.so. */
#include <stdint.h>
#include <stdio.h>

int doJointInversion(void *geo)
{
    printf("BELVEDORJointInvCore: doJointInversion called with GX handle %lld\n", (long long)(intptr_t)geo);
    fflush(stdout);
    return 0;
}

void stopJointInversion(void)
{
    printf("BELVEDORJointInvCore: stopJointInversion called\n");
    fflush(stdout);
}
