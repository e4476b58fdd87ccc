/* Stand-in for the toolkit's native libraries (IXLAVIK.Inventor.Native, oivwrapper, VolumeViz,
   bsoaBridge.dll, InventorMgd) and the one Windows call the wrappers make: every entry point that a
   DllImport names returns nothing or zero, RtlMoveMemory copies memory. Written from the extern
   declarations by the stand-in generator; built by toolkit/IXLAVIK.Inventor.csproj. */
#include <string.h>

void RtlMoveMemory(void* destination, const void* source, unsigned int length) { memmove(destination, source, length); }

void NativeClassInit() { }
float NativeGet() { return 0; }
int NativeGetClassStackIndex() { return 0; }
float NativeGetDefault() { return 0; }
float NativeGetMaxOffset() { return 0; }
void NativeSet() { }
void NativeSetDefault() { }
void NativeSetMaxOffset() { }
void cdnw() { }
float czhq() { return 0; }
float czhv() { return 0; }
float czhw() { return 0; }
float czhx() { return 0; }
float czhy() { return 0; }
float czhz() { return 0; }
int czia() { return 0; }
void czii() { }
void czij() { }
void czik() { }
void czil() { }
void czim() { }
float czio() { return 0; }
void* czip() { return 0; }
int cziq() { return 0; }
void* czir() { return 0; }
void* czis() { return 0; }
void* czit() { return 0; }
float cziu() { return 0; }
int cziv() { return 0; }
float cziw() { return 0; }
float czix() { return 0; }
float cziy() { return 0; }
unsigned long long cziz() { return 0; }
unsigned long long czja() { return 0; }
int czjb() { return 0; }
int czje() { return 0; }
void* czjf() { return 0; }
unsigned char czjg() { return 0; }
void* SoProjection_getProjection() { return 0; }
void SoProjection_setProjection() { }
void* SoRenderToTextureProperty_GetGLRenderAction() { return 0; }
void* SoRenderToTextureProperty_GetGraphicConfigTemplate() { return 0; }
void SoRenderToTextureProperty_SetContextForSharing() { }
void SoRenderToTextureProperty_SetGLRenderAction() { }
void SoRenderToTextureProperty_SetGraphicConfigTemplate() { }
void nrl() { }
void nxd() { }
void nzh() { }
void obm() { }
void odq() { }
void ogy() { }
void ojz() { }
void rnh() { }
void rpt() { }
unsigned char rpu() { return 0; }
unsigned char rpv() { return 0; }
void rpw() { }
int rpx() { return 0; }
unsigned int rsc() { return 0; }
void IXLAVIK_Inventor_SoColorMask_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoComputeShaderScheduler_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoCoordinate3_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoCoordinate4_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoDepthBuffer_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoDepthOffset_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoDepthOffset_SetupGlobalParameters() { }
void IXLAVIK_Inventor_SoEdgeFlag_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoEnvironmentMap_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoEnvironment_NativeDerivedClassInit() { }
void IXLAVIK_Inventor_SoGeoCoordinate_NativeDerivedClassInit() { }
void brbr() { }
void bvwp() { }
void bvyb() { }
void ckst() { }
void clyz() { }
int crsd() { return 0; }
void cwom() { }
int cwon() { return 0; }
void* cwoo() { return 0; }
void cwop() { }
int cwoq() { return 0; }
void cwot() { }
float cwou() { return 0; }
void cwov() { }
unsigned short cwow() { return 0; }
void cwox() { }
int cwoy() { return 0; }
void* cwpi() { return 0; }
int dbvm() { return 0; }
int ddof() { return 0; }
int ddog() { return 0; }
void delete() { }
