// Stand-in for the native half of the digitizer's module (its own native code, MFC, ATL and the C
// runtime), which is not in this repository: one declaration per native type that Module1 uses, as
// an empty struct, and one extern declaration per native function or overload it calls, in the style
// the module uses for its natives. Calling any of them throws; Module1's managed rules run without them.
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void to();

	internal unsafe static __scrt_native_startup_state __scrt_current_native_startup_state;

	internal unsafe static uint __scrt_native_dllmain_reason;

	internal unsafe static int* hep;

	internal unsafe static int* her;

	internal unsafe static bool re;

	internal unsafe static bool rg;

	internal unsafe static int rh;

	internal unsafe static bool rj;

	internal unsafe static bool rm;

	internal unsafe static delegate*<void>* ry;

	internal unsafe static ulong rz;

	internal unsafe static delegate*<void>* sc;

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern bool alx();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern bool aly();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void amb();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void _app_exit_callback();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void _exit_callback();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ams();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void anf(object p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern object ang();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void anh();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* BackGroundDlg_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void free(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern uint GetLastError();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void GdipDeleteGraphics(long p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void GdipFree(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int AfxFindResourceHandle(long p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void AfxThrowOleException(int p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CChildFrame* @new(ulong p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* lwc();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* ChildFrame_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* lwm();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* ColumnParams_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* FontGl_Drawer_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void glClearColor(byte p0, byte p1, byte p2, float p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void glClear(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* lxw();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int FontComboToolbarMenuBar_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* FontComboToolbarMenuBar_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* lxo();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int FontComboToolbarMenu_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* FontComboToolbarMenu_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* lxl();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int FontComboToolbarMenuButton_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* hwz();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* WindowListCtrl_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* lye();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* WindowRenderer_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* FontMenuButtonWindow_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* lzh();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* FontMenu_TreeCtrl_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void* ife(ulong p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* lzm();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* FontMenuComboBox_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* ToolBarComboBoxButton_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ToolBarFontComboBox_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void* AllocateAligned(ulong p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* DialogEx_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* ParametersAdvDlg_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* DigiEdit_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* EmbSizes_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, void* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* PropertyPage_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* FillParams_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* GridDialog_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* HoopDialog_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* StaticControl_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* NorvotorBmp_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* NorvotorButton_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* InsertDialog_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* LetterBox_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* LightingDlg_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void _atexit_m(delegate*<void> p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void LanguageSupport_StaticDestroy();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void LanguageSupport_UnloadResources();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern char* PathFindFileNameW(char* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void PathRemoveExtensionW(char* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern ushort _wtoi(char* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* MDIFrameWndEx_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* MainFrame_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* MessageBox_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* NormalParams_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* ParamDialog_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* ParameterTabs_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* PasteOptions_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* RegDialog_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* SectionsDialogBar_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* ToolBarButton_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ToolBarColorButton_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* ToolBarThreadsBase_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ToolBarLettering_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* ToolBarLettering_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern long SliderButton_GetPos(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ToolBarEditBoxButton_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ColorMenuButton_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int SliderButton_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ToolBarMarks_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* ToolBarMarks_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int SpinEditBoxButton_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CRuntimeClass* ToolBar_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ToolBarTopView_GetThisClass();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* ToolBarTopView_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* SliderBoth_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern AFX_MSGMAP* SliderBothBtn_GetThisMessageMap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zf(NativeLayouts.Token* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zc(NativeLayouts.at* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zk(NativeLayouts.aw* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zm(NativeLayouts.ax* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zo(NativeLayouts.ay* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zq(NativeLayouts.Cursor* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zs(NativeLayouts.ba* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zu(NativeLayouts.Bucket* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void zx(NativeLayouts.Frame* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void aab(NativeLayouts.ao* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern IntPoint* abm(IntPoint* p0, IntPoint* p1, IntPoint* p2, NativeLayouts.bi* p3, NativeLayouts._General_ptr_iterator_tag p4, NativeLayouts._Any_tag p5);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern DoublePoint* abn(DoublePoint* p0, DoublePoint* p1, DoublePoint* p2, NativeLayouts.bg* p3, NativeLayouts._General_ptr_iterator_tag p4, NativeLayouts._Any_tag p5);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern IntPoint* abp(IntPoint* p0, IntPoint* p1, IntPoint* p2, NativeLayouts.bi* p3, NativeLayouts._General_ptr_iterator_tag p4, NativeLayouts._Any_tag p5);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void aes(eg* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ado(NativeLayouts.Segment* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void agn(dz* p0, long p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void agr(eg* p0, long p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void agt(eh* p0, long p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void agz(ej* p0, long p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern GLPoint* ahx(GLPoint* p0, GLPoint* p1, GLPoint* p2, NativeLayouts.ef* p3, NativeLayouts._General_ptr_iterator_tag p4, NativeLayouts._Any_tag p5);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void aiu(CStitchProcessor* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void aiv(CStitchProcessor* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ajp(NativeLayouts.Slot* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ajq(NativeLayouts.Chunk* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void akz(CStitchProcessorThread* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ala(CStitchProcessorThread* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void amp(LanguageSupport* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lvh(ATL.bz* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hga(CBackGroundDlg* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lub(CWnd* p0, int p1, tagDRAWITEMSTRUCT* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern long ltz(CBasePane* p0, uint p1, ulong p2, long p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hgu(std.cc* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void SetRectEmpty(tagRECT* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int LoadMenuW(int p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int hke(CDialog* p0, ulong p1, CWnd* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CChildFrame* ChildFrame_Construct(CChildFrame* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int lvu(CFrameWnd* p0, tagCREATESTRUCTW* p1, CCreateContext* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lvt(CFrameWnd* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CColumnParams* ColumnParams_Construct(CColumnParams* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int lup(CWnd* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lwe(CWnd* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hmh(CColumnParams* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hmg(CColumnParams* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hmi(CColumnParams* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern tlb_controls.FontComboToolbarMenuBar* FontComboToolbarMenuBar_Construct(tlb_controls.FontComboToolbarMenuBar* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void AfxClassInit(int p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lxs(CMFCToolBar* p0, int p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lxr(CMFCToolBar* p0, uint p1, int p2, int p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hoh(tlb_controls.FontComboToolbarMenuBar* p0, int p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern tlb_controls.FontComboToolbarMenuButton* FontComboToolbarMenuButton_Construct(tlb_controls.FontComboToolbarMenuButton* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hqj(std.gf* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hqr(std.gj* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hqp(std.gi* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hqn(std.gh* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hql(std.gg* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hoq(tlb_controls.FontComboToolbarMenuBar* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int lyd(CWnd* p0, tagMSG* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lvm(CWnd* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hvy(tlb_controls.WindowRenderer* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int lyc(CWnd* p0, char* p1, char* p2, uint p3, tagRECT* p4, CWnd* p5, uint p6, CCreateContext* p7);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibt(std.ji* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibs(std.jh* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibr(std.jg* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibq(std.jf* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibp(std.je* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibo(std.jd* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibn(std.jc* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibm(std.jb* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibl(std.ja* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern __POSITION* ifm(CListCtrl* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ifl(CListCtrl* p0, __POSITION** p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ift(AbstractTreeTraversal* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lyp(CWnd* p0, uint p1, uint p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void lzf(CWnd* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void hzo(FontMenu_TreeCtrl* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ibz(std.iw* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern FontMenu_TreeCtrlNode** iep(FontMenu_TreeCtrlNode** p0, FontMenu_TreeCtrlNode** p1, FontMenu_TreeCtrlNode** p2, std.jp* p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int lzl(CComboBox* p0, tagCOMPAREITEMSTRUCT* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int CWnd_Default(CWnd* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void FontMenuComboBox_Init(tlb_controls.FontMenuComboBox* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void CWnd_OnDestroy(CWnd* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void FontRowRange_Destroy(std.FontRowPtr* p0, std.FontRowPtr* p1, std.FontRowPtrAllocator* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void BasePane_OnSize(CBasePane* p0, uint p1, int p2, int p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CFillParams* FillParams_Construct(CFillParams* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern long Wnd_WindowProc(CWnd* p0, uint p1, ulong p2, long p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void GridDialog_PrepareDraw(CGridDialog* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void GridDialog_RedrawGrid(CGridDialog* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void Wnd_OnDrawItem(CWnd* p0, int p1, tagDRAWITEMSTRUCT* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DockablePane_OnLButtonDown(CDockablePane* p0, uint p1, CPoint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern long BasePane_WindowProc(CBasePane* p0, uint p1, ulong p2, long p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void SingleLock_Unlock(CSingleLock* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int Dialog_Create(CDialog* p0, long p1, CWnd* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern long Dialog_OnInitDialog(CDialog* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int Wnd_OnNotify(CWnd* p0, ulong p1, long p2, long* p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void HoopDialog_DrawHoop(CHoopDialog* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CNorvotorBmp* NorvotorBmp_Construct(CNorvotorBmp* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void NorvotorButton_SetHover(CNorvotorButton* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern long PaneDialog_HandleInitDialog(CPaneDialog* p0, ulong p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void Wnd_UpdateData(CWnd* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void InsertDialog_LoadItems(CInsertDialog* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void InsertDialog_UpdateControls(CInsertDialog* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void InsertDialog_FillList(CInsertDialog* p0, bool p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void LanguageSupport_ReleaseMembers(CLanguageSupport* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern long WideStreamBuf_ReadChars(std.WideStreamBuf* p0, char* p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern long WideStreamBuf_WriteChars(std.WideStreamBuf* p0, char* p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void StringRange_Destroy(ATL.WideString* p0, ATL.WideString* p1, std.StringAllocator* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void Menu_LocalizeItems(CMenu* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void Menu_RestoreItems(CMenu* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void StatusBar_Destroy(CMFCStatusBar* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int MDIFrameWndEx_PreCreateWindow(CMDIFrameWndEx* p0, tagCREATESTRUCTW* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void MDIFrameWndEx_OnSize(CMDIFrameWndEx* p0, uint p1, int p2, int p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void MainFrame_RecalcPanes(CMainFrame* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void MainFrame_ShowMainToolBar(CMainFrame* p0, bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void MainFrame_ShowEditToolBar(CMainFrame* p0, bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void MainFrame_ShowViewToolBar(CMainFrame* p0, bool p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CThreadsView* MainFrame_GetActiveThreadsView(CMainFrame* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ThreadsView_HandleCommand(CThreadsView* p0, uint p1, ulong p2, long p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ThreadsView_Refresh(CThreadsView* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void MDIFrameWndEx_OnClose(CMDIFrameWndEx* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CNormalParams* NormalParams_Construct(CNormalParams* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int Wnd_GetDlgItem(CWnd* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void Wnd_EnableWindow(CWnd* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void NormalParams_SetType(CNormalParams* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void NormalParams_UpdateView(CNormalParams* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void PasteOptions_LoadSettings(CPasteOptions* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void Wnd_UpdateDialogControls(CWnd* p0, CCmdTarget* p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DialogEx_OnOK(CDialogEx* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CMFCToolBarColorButton* ToolBarColorButton_Construct(CMFCToolBarColorButton* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ToolBarButton_CopyFrom(CMFCToolBarButton* p0, CMFCToolBarButton* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CMFCToolBarLettering* ToolBarLettering_Construct(CMFCToolBarLettering* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern tlb_controls.ToolBarFontComboBox* AfxDynamicDownCast(int p0, CObject* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ToolBar_CommandToIndex(CMFCToolBar* p0, uint p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int SimpleString_GetString(ATL.SimpleWideString* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CThreadsView* ToolBarThreadsBase_GetView(CMFCToolBarThreadsBase* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ThreadsView_PrepareUndo(CThreadsView* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void SliderButton_SetRange(CMFCToolBarSliderButton* p0, long p1, long p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void SliderButton_SetPos(CMFCToolBarSliderButton* p0, long p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CMFCToolBarMarks* ToolBarMarks_Construct(CMFCToolBarMarks* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern float ToolBarMarks_GetAngle(CMFCToolBarMarks* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ToolBarMarks_SetAngle(CMFCToolBarMarks* p0, float p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CMFCToolBarThreadsBase* ToolBarThreadsBase_Construct(CMFCToolBarThreadsBase* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void AfxClassInit(CRuntimeClass* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CMFCToolBarTopView* ToolBarTopView_Construct(CMFCToolBarTopView* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void SliderBoth_SetPosCore(SliderBoth* p0, long p1, long p2, int p3, int p4);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int GdiObject_Attach(CGdiObject* p0, void* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void* CreatePolygonRgn(tagPOINT* p0, int p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ltx(CMenu* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void luc(int p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern FontMenu_TreeCtrlNode* hyw(FontMenu_TreeCtrl* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void SentryBase_Destroy(std.WideOStream._Sentry_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void Wnd_ShowWindow(int p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CObject* ToolBar_GetButton(CMFCToolBar* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void ComboBoxButton_SelectItem(CMFCToolBarComboBoxButton* p0, int p1);
}
internal enum AFX_DOCK_METHOD
{
}

internal enum AFX_DOCK_TYPE
{
	DT_IMMEDIATE,
}

internal struct AFX_MSGMAP
{
}

internal struct AbstractTreeTraversal
{
}

internal struct CArchive
{
}

internal struct CAtlComModule
{
}

internal struct CBackGroundDlg
{
}

internal struct CBasePane
{
}

internal struct CChildFrame
{
}

internal struct CCmdTarget
{
}

internal struct CColumnParams
{
}

internal struct CComboBox
{
}

internal struct CCreateContext
{
}

internal struct CDC
{
}

internal struct CDataExchange
{
}

internal struct CDialog
{
}

internal struct CDialogEx
{
}

internal struct CDigiEdit
{
}

internal struct CDockablePane
{
}

internal struct CDumpContext
{
}

internal struct CEmbSizes
{
}

internal struct CFillParams
{
}

internal struct CFontGl_Drawer
{
}

internal struct CFrameWnd
{
}

internal struct CGdiObject
{
}

internal struct CGridDialog
{
}

internal struct CHoopDialog
{
}

internal struct CInsertDialog
{
}

internal struct CLanguageSupport
{
}

internal struct CLetterBox
{
}

internal struct CListCtrl
{
}

internal struct CMDIChildWndEx
{
}

internal struct CMDIFrameWndEx
{
}

internal struct CMFCBaseToolBar
{
}

internal struct CMFCColorMenuButton
{
}

internal struct CMFCPopupMenu
{
}

internal struct CMFCPopupMenuBar
{
}

internal struct CMFCStatusBar
{
}

internal struct CMFCStatusBarAdv
{
}

internal struct CMFCToolBar
{
}

internal struct CMFCToolBarButton
{
}

internal struct CMFCToolBarColorButton
{
}

internal struct CMFCToolBarComboBoxButton
{
}

internal struct CMFCToolBarEditBoxButton
{
}

internal struct CMFCToolBarImages
{
}

internal struct CMFCToolBarLettering
{
}

internal struct CMFCToolBarMarks
{
}

internal struct CMFCToolBarMenuButton
{
}

internal struct CMFCToolBarSliderButton
{
}

internal struct CMFCToolBarSpinEditBoxButton
{
}

internal struct CMFCToolBarThreadsBase
{
}

internal struct CMFCToolBarTopView
{
}

internal struct CMainFrame
{
}

internal struct CMenu
{
}

internal struct CMessageBox
{
}

internal struct CMsg
{
}

internal struct CNormalParams
{
}

internal struct CNorvotorBmp
{
}

internal struct CNorvotorButton
{
}

internal struct CObject
{
}

internal struct CPane
{
}

internal struct CPaneDialog
{
}

internal struct CPaneDivider
{
}

internal struct CPaneFrameWnd
{
}

internal struct CParamDialog
{
}

internal struct CParameterTabs
{
}

internal struct CParametersAdvDlg
{
}

internal struct CPasteOptions
{
}

internal struct CPoint
{
}

internal struct CPointList
{
}

internal struct CRect
{
}

internal struct CRegDialog
{
}

internal struct CRgn
{
}

internal struct CRuntimeClass
{
}

internal struct CSectionsDialogBar
{
}

internal struct CSingleLock
{
}

internal struct CStitchPoint
{
}

internal struct CStitchProcessor
{
}

internal struct CStitchProcessorThread
{
}

internal struct CThreadsView
{
}

internal struct CToolTipCtrl
{
}

internal struct CUserSettings
{
}

internal struct CWnd
{
}

internal struct DoublePoint
{
}

internal struct FontMenu_TreeCtrl
{
}

internal struct FontMenu_TreeCtrlNode
{
}

internal struct GLPoint
{
}

internal struct HBITMAP__
{
}

internal struct HBRUSH__
{
}

internal struct HMENU__
{
}

internal struct HWND__
{
}

internal struct IntPoint
{
}

internal struct LanguageSupport
{
}

internal struct LightingDlg
{
}

internal enum __scrt_native_startup_state
{
	__scrt_native_startup_not_initialized,
}

internal enum Progress
{
	NotStarted,
}

internal struct SliderBoth
{
}

internal struct SliderBothBtn
{
}

internal struct StitchPiece
{
}

internal struct StitchPoint
{
}

internal struct VisibilityTraversalPass1
{
}

internal struct VisibilityTraversalPass2
{
}

internal struct _EXCEPTION_POINTERS
{
}

internal struct _RTL_CRITICAL_SECTION
{
}

internal struct __POSITION
{
}

internal struct __std_exception_data
{
}

internal struct _s__ThrowInfo
{
}

internal struct am
{
}

internal struct bd
{
}

internal struct dy
{
}

internal struct dz
{
}

internal struct ed
{
}

internal struct eg
{
}

internal struct eh
{
}

internal struct ej
{
}

internal struct es
{
}

internal struct tagCOMPAREITEMSTRUCT
{
}

internal struct tagCREATESTRUCTW
{
}

internal struct tagDRAWITEMSTRUCT
{
}

internal struct tagMSG
{
}

internal struct tagNMHDR
{
}

internal struct tagPOINT
{
}

internal struct tagRECT
{
}

internal struct tagTOOLINFOW
{
}

namespace ATL
{
	internal struct SimpleWideString
	{
	}

	internal struct WideString
	{
	}

	internal struct bz
	{
	}
}

namespace ClipperLib
{
}

namespace Gdiplus
{
	internal struct Graphics
	{
	}
}

namespace NativeLayouts
{
	internal struct Bucket
	{
	}

	internal struct Chunk
	{
	}

	internal struct Cursor
	{
	}

	internal struct Frame
	{
	}

	internal struct Segment
	{
	}

	internal struct Slot
	{
	}

	internal struct Token
	{
	}

	internal struct _Any_tag
	{
	}

	internal struct _General_ptr_iterator_tag
	{
	}

	internal struct ad
	{
	}

	internal struct af
	{
	}

	internal struct ah
	{
	}

	internal struct al
	{
	}

	internal struct ao
	{
	}

	internal struct aq
	{
	}

	internal struct at
	{
	}

	internal struct aw
	{
	}

	internal struct ax
	{
	}

	internal struct ay
	{
	}

	internal struct ba
	{
	}

	internal struct bc
	{
	}

	internal struct be
	{
	}

	internal struct bf
	{
		internal struct _Bxty
		{
		}
	}

	internal struct bg
	{
	}

	internal struct bi
	{
	}

	internal struct bj
	{
	}

	internal struct dx
	{
	}

	internal struct ef
	{
	}

	internal struct z
	{
	}
}

namespace b
{
}

namespace std
{
	internal struct ConstructTag
	{
	}

	internal struct ContainerBase
	{
	}

	internal struct ContainerProxy
	{
	}

	internal struct FontRowPtr
	{
	}

	internal struct FontRowPtrAllocator
	{
	}

	internal struct FontRowRefCount
	{
	}

	internal struct FontRowVector
	{
	}

	internal struct ListIterator
	{
	}

	internal struct ListNode
	{
	}

	internal struct NodeAllocator
	{
	}

	internal struct NodeList
	{
	}

	internal struct NodeListData
	{
	}

	internal struct StringAllocator
	{
	}

	internal struct StringValue
	{
		internal struct _Bxty
		{
		}
	}

	internal struct StringVector
	{
	}

	internal struct StringVectorData
	{
	}

	internal struct WideCharAllocator
	{
	}

	internal struct WideOStream
	{
		internal struct _Sentry_base
		{
		}

		internal struct sentry
		{
		}
	}

	internal struct WideStreamBuf
	{
	}

	internal struct WideStringBuf
	{
	}

	internal struct WideStringCore
	{
	}

	internal struct WideStringStorage
	{
	}

	internal struct WideStringValue
	{
		internal struct _Bxty
		{
		}
	}

	internal struct _Container_proxy
	{
	}

	internal struct _Iterator_base12
	{
	}

	internal struct _Not_a_node_tag
	{
	}

	internal struct _Ref_count_base
	{
	}

	internal struct cb
	{
	}

	internal struct cc
	{
	}

	internal struct ch
	{
	}

	internal struct ga
	{
	}

	internal struct gb
	{
	}

	internal struct gc
	{
	}

	internal struct gd
	{
	}

	internal struct ge
	{
	}

	internal struct gf
	{
	}

	internal struct gg
	{
	}

	internal struct gh
	{
	}

	internal struct gi
	{
	}

	internal struct gj
	{
	}

	internal struct gp
	{
	}

	internal struct gq
	{
	}

	internal struct gr
	{
	}

	internal struct gs
	{
	}

	internal struct gt
	{
	}

	internal struct ij
	{
	}

	internal struct ik
	{
	}

	internal struct il
	{
	}

	internal struct im
	{
	}

	internal struct io
	{
	}

	internal struct ip
	{
	}

	internal struct iq
	{
	}

	internal struct ir
	{
	}

	internal struct it
	{
	}

	internal struct iw
	{
	}

	internal struct iy
	{
	}

	internal struct iz
	{
	}

	internal struct ja
	{
	}

	internal struct jb
	{
	}

	internal struct jc
	{
	}

	internal struct jd
	{
	}

	internal struct je
	{
	}

	internal struct jf
	{
	}

	internal struct jg
	{
	}

	internal struct jh
	{
	}

	internal struct ji
	{
	}

	internal struct jk
	{
	}

	internal struct jl
	{
	}

	internal struct jm
	{
	}

	internal struct jn
	{
	}

	internal struct jo
	{
	}

	internal struct jp
	{
	}

	internal struct jq
	{
	}

	internal struct jr
	{
	}

	internal struct js
	{
	}

	internal struct jt
	{
	}

	internal struct jv
	{
	}

	internal struct jw
	{
	}

	internal struct jx
	{
	}

	internal struct jy
	{
	}

	internal struct jz
	{
	}

	internal struct ki
	{
	}
}

namespace tlb_controls
{
	internal struct FontComboToolbarMenu
	{
	}

	internal struct FontComboToolbarMenuBar
	{
	}

	internal struct FontComboToolbarMenuButton
	{
	}

	internal struct FontMenuButtonWindow
	{
	}

	internal struct FontMenuComboBox
	{
		internal struct FontRow
		{
		}
	}

	internal struct ToolBarFontComboBox
	{
	}

	internal struct WindowListCtrl
	{
	}

	internal struct WindowRenderer
	{
	}
}
