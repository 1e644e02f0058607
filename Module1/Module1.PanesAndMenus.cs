/*
 * Supplies the bodies that an MFC user interface dispatches to for its dialogs, docking panes,
 * toolbars, popup menus, child frames and list, tree and combo controls. Many of these bodies
 * return a fixed value or do nothing; the others forward the call to a base-class routine through
 * a pointer cast, sometimes after running one extra helper first or afterwards. Four CreateObject
 * factories share one pattern: allocate raw memory, construct the object in it, and free the
 * memory if the constructor throws. A group of allocator helpers sizes element arrays with a guard
 * against multiplication overflow, and a matching set of deleters frees nodes by their fixed byte
 * sizes. Win32 error codes are turned into HRESULTs and then into MFC exceptions.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
  internal unsafe static AFX_MSGMAP* BackGroundDlg_GetMessageMap(CBackGroundDlg* e) => BackGroundDlg_GetThisMessageMap();

  /// <summary>
  /// The CMsg pointer is reinterpreted as ATL.bz and passed on unchanged, so lvh sees the same
  /// address.
  /// </summary>
  internal unsafe static void hfx(CMsg* e) => lvh((ATL.bz*) e);

  internal unsafe static void hgc(
    CBackGroundDlg* e,
    int nIDCtl,
    tagDRAWITEMSTRUCT* lpDrawItemStruct)
  {
    // hga runs on the dialog before lub gets the draw request, so anything hga sets up on the
    // dialog is already done when the item is drawn.
    hga(e);
    lub((CWnd*) e, nIDCtl, lpDrawItemStruct);
  }

  internal unsafe static void hge(CBackGroundDlg* e, uint nFlags, CPoint point)
  {
  }

  /// <summary>
  /// Each message goes through the CBasePane view of the dialog, and ltz's result is returned to
  /// the caller as is.
  /// </summary>
  internal unsafe static long hgg(CBackGroundDlg* e, uint message, ulong wParam, long lParam) => ltz((CBasePane*) e, message, wParam, lParam);

  /// <summary>
  /// hgk and hgq both end in hgu; hgk first reinterprets its std.cb pointer as std.cc.
  /// </summary>
  internal unsafe static void hgk(std.cb* e) => hgu((std.cc*) e);

  internal unsafe static void hgq(std.cc* e) => hgu(e);

  /// <summary>
  /// The caller either uses a fixed buffer it owns or a heap buffer. Only a heap buffer is freed,
  /// and freeing the fixed buffer would release memory this code never allocated.
  /// </summary>
  internal unsafe static void hgy(sbyte* pBuff, sbyte* pszFixedBuffer, int nFixedBufferLength)
  {
    if ((IntPtr) pBuff == (IntPtr) pszFixedBuffer)
      return;
    free((void*) pBuff);
  }

  internal unsafe static void hhb(
    std.ch* e,
    [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
  {
    // When _Dealloc is false only the object's contents are being dropped, so its 16-byte block
    // stays allocated for its owner.
    if (!_Dealloc)
      return;
    delete((void*) e, 16UL);
  }

  internal unsafe static void hhh(CDockablePane* e, uint A_0)
  {
  }

  /// <summary>
  /// Gives the int stored at hep at the moment of the call, so a later change there shows up in
  /// later calls.
  /// </summary>
  internal unsafe static int hhj(CDockablePane* e) => *hep;

  internal unsafe static int hhn(CDockablePane* e) => 1;

  internal unsafe static int hho(CDockablePane* e) => 1;

  internal unsafe static void hhp(CDockablePane* e, CRect* rectTabAreaTop, CRect* rectTabAreaBottom)
  {
    // Both tab areas are reported as empty rectangles, so the pane shows no tab strip above or
    // below.
    SetRectEmpty((tagRECT*) rectTabAreaTop);
    SetRectEmpty((tagRECT*) rectTabAreaBottom);
  }

  internal unsafe static void hhq(CPane* e, int A_0)
  {
  }

  internal unsafe static void hhr(CPane* e, int* A_0)
  {
  }

  internal unsafe static void hhs(CDockablePane* e)
  {
  }

  internal unsafe static int hht(CPane* e, int nMenuResult) => 1;

  internal unsafe static int hhu(CPane* e, CMenu* A_0) => 1;

  internal unsafe static int hhy(CPane* e) => 1;

  internal unsafe static int hia(CPane* e) => -1;

  internal unsafe static void hid(CBasePane* e, int A_0)
  {
  }

  internal unsafe static int hie(CDockablePane* e) => 0;

  internal unsafe static int hif(CBasePane* e) => 1;

  internal unsafe static void hig(CBasePane* e, CPaneFrameWnd* pMiniFrame)
  {
  }

  internal unsafe static void hih(CBasePane* e)
  {
  }

  internal unsafe static void hij(CBasePane* e, CPaneDivider* A_0)
  {
  }

  internal unsafe static void hik(CBasePane* e)
  {
  }

  internal unsafe static int hiq(CBasePane* e) => 1;

  internal unsafe static int hja(CDockablePane* e) => 1;

  internal unsafe static int hjf(CDockablePane* e) => 1;

  internal static void hji()
  {
    // The Win32 error code from GetLastError becomes an HRESULT and is thrown through hkp.
    uint hr = GetLastError();
    // A positive code keeps its low 16 bits and gets 0x80070000 ORed in; for example 5 becomes
    // 0x80070005. A code of zero or one with the top bit set passes through unchanged.
    hkp((int) hr > 0 ? (int) (hr & (uint) ushort.MaxValue | 2147942400U) : (int) hr);
  }

  /// <summary>
  /// The first 64-bit field of the Graphics object is the value handed to GdipDeleteGraphics.
  /// </summary>
  internal unsafe static void hjj(Gdiplus.Graphics* e) => GdipDeleteGraphics(*(long*) e);

  internal unsafe static void hjn(void* in_pVoid) => GdipFree(in_pVoid);

  internal unsafe static int hjq(CMenu* e, uint nIDResource)
  {
    // The menu ID is cut to its low 16 bits, so 0x10065 becomes 0x65. That integer is then used as
    // the resource name in both calls.
    long hModuleResource = (long) (ushort) nIDResource;
    // AfxFindResourceHandle picks the module that holds a type-4 resource with this ID, LoadMenuW
    // loads the menu from that module, and ltx attaches the resulting handle to the CMenu.
    return ltx(e, LoadMenuW(AfxFindResourceHandle(hModuleResource, 4L), hModuleResource));
  }

  internal unsafe static void hjz(CObject* e)
  {
  }

  /// <summary>
  /// The template ID is cut to 16 bits as in hjq and passed to the hke overload that takes a ulong.
  /// </summary>
  internal unsafe static int hke(CDialog* e, uint nIDTemplate, CWnd* pParentWnd) => hke(e, (ulong) (ushort) nIDTemplate, pParentWnd);

  /// <summary>
  /// The CreateObject factories below hand this routine to the unwind helper so it can free a raw
  /// block whose constructor threw.
  /// </summary>
  internal unsafe static void DeleteObjectMemory(void* p) => delete(p);

  internal unsafe static void hki(CObject* e, CArchive* ar)
  {
  }

  internal unsafe static void hkj(CObject* e)
  {
  }

  internal unsafe static void hkk(CObject* e, CDumpContext* dc)
  {
  }

  internal unsafe static void hkl(CWnd* e, CDataExchange* pDX)
  {
  }

  internal static void hkp(int hr)
  {
    // One specific HRESULT raises an MFC memory exception. Every other value, including zero, goes
    // to AfxThrowOleException. Both MFC calls throw, so at most one of them takes effect.
    if (hr == -2147024882)
      AfxThrowMemoryException();
    AfxThrowOleException(hr);
  }

  /// <summary>
  /// The raw 2072-byte block is allocated first and constructed by ChildFrame_Construct. flag
  /// becomes true only once construction has finished or the allocation came back null. If the
  /// constructor throws, the finally block frees the raw block through DeleteObjectMemory so it
  /// does not leak. A null allocation yields a null object.
  /// </summary>
  internal unsafe static CObject* ChildFrame_CreateObject()
  {
    CChildFrame* p = (CChildFrame*) @new(2072UL);
    bool flag = false;
    try
    {
      if (p != null)
      {
        CChildFrame* frame = ChildFrame_Construct(p);
        flag = true;
        return (CObject*) frame;
      }
      flag = true;
      return (CObject*) 0L;
    }
    finally
    {
      if (!flag)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&DeleteObjectMemory), (void*) p);
      }
    }
  }

  internal unsafe static CRuntimeClass* ChildFrame_GetBaseClass() => lwc();

  internal unsafe static AFX_MSGMAP* ChildFrame_GetMessageMap(CChildFrame* e) => ChildFrame_GetThisMessageMap();

  internal unsafe static int hlf(CChildFrame* e, tagCREATESTRUCTW* lpcs, CCreateContext* pContext) => lvu((CFrameWnd*) e, lpcs, pContext);

  internal unsafe static void hlg(CChildFrame* e) => lvt((CFrameWnd*) e);

  internal unsafe static HBITMAP__* hlj(
    CMDIChildWndEx* e,
    int bIsMDIChildActive,
    CPoint* ptLocation)
  {
    return (HBITMAP__*) 0L;
  }

  internal unsafe static HBITMAP__* hlk(CMDIChildWndEx* e, int nWidth, int nHeight) => (HBITMAP__*) 0L;

  internal unsafe static int hll(CMDIChildWndEx* e) => 1;

  internal unsafe static int hlm(CMDIChildWndEx* e) => 0;

  internal unsafe static int hln(CMDIChildWndEx* e) => 1;

  internal unsafe static int hlo(
    CMDIChildWndEx* e,
    CMFCToolBarButton* A_0,
    ATL.bz* A_1)
  {
    return 0;
  }

  /// <summary>
  /// Same allocate, construct and free-on-throw pattern as ChildFrame_CreateObject, with a
  /// 1304-byte block constructed by ColumnParams_Construct.
  /// </summary>
  internal unsafe static CObject* ColumnParams_CreateObject()
  {
    CColumnParams* p = (CColumnParams*) @new(1304UL);
    bool flag = false;
    try
    {
      if (p != null)
      {
        CColumnParams* dialog = ColumnParams_Construct(p);
        flag = true;
        return (CObject*) dialog;
      }
      flag = true;
      return (CObject*) 0L;
    }
    finally
    {
      if (!flag)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&DeleteObjectMemory), (void*) p);
      }
    }
  }

  internal unsafe static CRuntimeClass* ColumnParams_GetBaseClass() => lwm();

  internal unsafe static AFX_MSGMAP* ColumnParams_GetMessageMap(CColumnParams* e) => ColumnParams_GetThisMessageMap();

  internal unsafe static void hme(CColumnParams* e, [MarshalAs(UnmanagedType.U1)] bool showDialog)
  {
    // One flag drives three groups of controls, each found by its ID through lup and then switched
    // through luc.
    int enable = showDialog ? 1 : 0;
    // The first group follows showDialog, enabled when it is true and disabled when it is false.
    foreach (int id in new int[] { 1210, 1208, 1209, 2023, 2024, 1213, 1212, 1215, 2025, 2026 })
      luc(lup((CWnd*) e, id), enable);
    // The second group is only ever disabled here. When showDialog is true these controls are left
    // as they were, so enabling them is up to other code.
    if (!showDialog)
    {
      foreach (int id in new int[] { 32992, 32991, 1216, 2027, 2028, 32989, 32990, 1219, 33016, 33017, 32995, 32993, 2030, 1217, 2031, 32996, 1218, 2034, 2033, 2036, 2035, 1220, 32998 })
        luc(lup((CWnd*) e, id), 0);
    }
    // The last group again follows showDialog, the same as the first group.
    foreach (int id in new int[] { 32997, 32999, 2021, 2022 })
      luc(lup((CWnd*) e, id), enable);
    // lwe receives the same flag for the dialog window itself.
    lwe((CWnd*) e, enable);
  }

  internal unsafe static void hmf(CColumnParams* e)
  {
  }

  internal unsafe static void hmj(CColumnParams* e)
  {
    // hmj, hmk, hml and hmm differ only in the value they pass to hmh, 0 to 3 in that order; each
    // then calls hmg so the dialog reflects the new setting.
    hmh(e, 0L);
    hmg(e);
  }

  internal unsafe static void hmk(CColumnParams* e)
  {
    hmh(e, 1L);
    hmg(e);
  }

  internal unsafe static void hml(CColumnParams* e)
  {
    hmh(e, 2L);
    hmg(e);
  }

  internal unsafe static void hmm(CColumnParams* e)
  {
    hmh(e, 3L);
    hmg(e);
  }

  /// <summary>
  /// hmo skips hmh and runs only the shared hmg step.
  /// </summary>
  internal unsafe static void hmo(CColumnParams* e) => hmg(e);

  internal unsafe static void hmp(CColumnParams* e)
  {
    // hmp, hmq and hmr pass the IDs 1149, 1148 and 1147 to hmi, then call hmg in the same way.
    hmi(e, 1149L);
    hmg(e);
  }

  internal unsafe static void hmq(CColumnParams* e)
  {
    hmi(e, 1148L);
    hmg(e);
  }

  internal unsafe static void hmr(CColumnParams* e)
  {
    hmi(e, 1147L);
    hmg(e);
  }

  internal unsafe static void hmv(CFontGl_Drawer* e, CDataExchange* pDX)
  {
  }

  internal unsafe static AFX_MSGMAP* FontGl_Drawer_GetMessageMap(CFontGl_Drawer* e) => FontGl_Drawer_GetThisMessageMap();

  internal unsafe static void hnd(CFontGl_Drawer* e)
  {
    // The red, green and blue channels are given 255 each and alpha 1, and glClear then fills the
    // buffers named by the mask with that clear value.
    glClearColor(byte.MaxValue, byte.MaxValue, byte.MaxValue, 1f);
    glClear(16640U);
  }

  /// <summary>
  /// Same pattern with a 9720-byte block constructed by FontComboToolbarMenuBar_Construct. The
  /// size must match the object the constructor fills.
  /// </summary>
  internal unsafe static CObject* FontComboToolbarMenuBar_CreateObject()
  {
    tlb_controls.FontComboToolbarMenuBar* p = (tlb_controls.FontComboToolbarMenuBar*) @new(9720UL);
    bool flag = false;
    try
    {
      if (p != null)
      {
        tlb_controls.FontComboToolbarMenuBar* bar = FontComboToolbarMenuBar_Construct(p);
        flag = true;
        return (CObject*) bar;
      }
      flag = true;
      return (CObject*) 0L;
    }
    finally
    {
      if (!flag)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&DeleteObjectMemory), (void*) p);
      }
    }
  }

  internal unsafe static CRuntimeClass* FontComboToolbarMenuBar_GetBaseClass() => lxw();

  internal unsafe static void FontComboToolbarMenuBar_ClassInit()
  {
    // Registers the class's runtime information with MFC through AfxClassInit; the two ClassInit
    // methods below do the same for their own classes.
    AfxClassInit(FontComboToolbarMenuBar_GetThisClass());
  }

  internal unsafe static AFX_MSGMAP* FontComboToolbarMenuBar_GetMessageMap(tlb_controls.FontComboToolbarMenuBar* e) => FontComboToolbarMenuBar_GetThisMessageMap();

  internal unsafe static void hoc(tlb_controls.FontComboToolbarMenuBar* e, CDC* pDC)
  {
  }

  internal unsafe static void hod(
    tlb_controls.FontComboToolbarMenuBar* e,
    CWnd* pWnd,
    CPoint point)
  {
  }

  internal unsafe static void hoe(tlb_controls.FontComboToolbarMenuBar* e, int bShow, uint nStatus) => lxs((CMFCToolBar*) e, bShow, nStatus);

  internal unsafe static void hoi(
    tlb_controls.FontComboToolbarMenuBar* e,
    uint nType,
    int cx,
    int cy)
  {
    // The base toolbar handles the resize first, and only then does hoh get the new width and
    // height, so hoh works on a bar that has already been resized.
    lxr((CMFCToolBar*) e, nType, cx, cy);
    hoh(e, cx, cy);
  }

  internal unsafe static int hou(
    tlb_controls.FontComboToolbarMenuBar* e,
    HMENU__* hMenu,
    int bShowAllCommands)
  {
    return 1;
  }

  internal unsafe static CRuntimeClass* FontComboToolbarMenu_GetBaseClass() => lxo();

  internal unsafe static void FontComboToolbarMenu_ClassInit()
  {
    AfxClassInit(FontComboToolbarMenu_GetThisClass());
  }

  internal unsafe static AFX_MSGMAP* FontComboToolbarMenu_GetMessageMap(tlb_controls.FontComboToolbarMenu* e) => FontComboToolbarMenu_GetThisMessageMap();

  /// <summary>
  /// Same pattern with a 360-byte block constructed by FontComboToolbarMenuButton_Construct.
  /// </summary>
  internal unsafe static CObject* FontComboToolbarMenuButton_CreateObject()
  {
    tlb_controls.FontComboToolbarMenuButton* p = (tlb_controls.FontComboToolbarMenuButton*) @new(360UL);
    bool flag = false;
    try
    {
      if (p != null)
      {
        tlb_controls.FontComboToolbarMenuButton* button = FontComboToolbarMenuButton_Construct(p);
        flag = true;
        return (CObject*) button;
      }
      flag = true;
      return (CObject*) 0L;
    }
    finally
    {
      if (!flag)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&DeleteObjectMemory), (void*) p);
      }
    }
  }

  internal unsafe static CRuntimeClass* FontComboToolbarMenuButton_GetBaseClass() => lxl();

  internal unsafe static void FontComboToolbarMenuButton_ClassInit()
  {
    AfxClassInit(FontComboToolbarMenuButton_GetThisClass());
  }

  internal unsafe static int hpp(tlb_controls.FontComboToolbarMenuButton* e) => 1;

  internal unsafe static int hpr(tlb_controls.FontComboToolbarMenuButton* e) => 1;

  /// <summary>
  /// hpy to hqc reinterpret their argument as the matching std type and forward it. hqd to hqh call
  /// the same five targets directly, so hpy and hqd both end up in hqj.
  /// </summary>
  internal unsafe static void hpy(std.ga* e) => hqj((std.gf*) e);

  internal unsafe static void hpz(std.gb* e) => hqr((std.gj*) e);

  internal unsafe static void hqa(std.gc* e) => hqp((std.gi*) e);

  internal unsafe static void hqb(std.gd* e) => hqn((std.gh*) e);

  internal unsafe static void hqc(std.ge* e) => hql((std.gg*) e);

  internal unsafe static void hqd(std.gf* e) => hqj(e);

  internal unsafe static void hqe(std.gg* e) => hql(e);

  internal unsafe static void hqf(std.gh* e) => hqn(e);

  internal unsafe static void hqg(std.gi* e) => hqp(e);

  internal unsafe static void hqh(std.gj* e) => hqr(e);

  internal unsafe static void hrb(std.gp* e, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
  {
    // Same rule as hhb: memory is freed only when _Dealloc is set. std.gq frees 24 bytes; std.gp,
    // gr, gs and gt free 16.
    if (!_Dealloc)
      return;
    delete((void*) e, 16UL);
  }

  internal unsafe static void hrg(std.gq* e, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
  {
    if (!_Dealloc)
      return;
    delete((void*) e, 24UL);
  }

  internal unsafe static void hrl(std.gr* e, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
  {
    if (!_Dealloc)
      return;
    delete((void*) e, 16UL);
  }

  internal unsafe static void hrq(std.gs* e, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
  {
    if (!_Dealloc)
      return;
    delete((void*) e, 16UL);
  }

  internal unsafe static void hrv(std.gt* e, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
  {
    if (!_Dealloc)
      return;
    delete((void*) e, 16UL);
  }

  internal unsafe static int hsa(std.gt* e, void** f, tlb_controls.FontMenuButtonWindow** i)
  {
    // *f is read as a FontComboToolbarMenuBar. hoq runs only when that pointer is non-null, and
    // the result is always 0.
    tlb_controls.FontComboToolbarMenuBar* fontComboToolbarMenuBar = (tlb_controls.FontComboToolbarMenuBar*) *f;
    if (fontComboToolbarMenuBar != null)
      hoq(fontComboToolbarMenuBar);
    return 0;
  }

  internal unsafe static void hsc(std.gr* e, void** f, int* i)
  {
    // hoq runs only when *i is zero. Unlike hsa, the pointer is not checked for null before the
    // call.
    if (*i != 0)
      return;
    hoq((tlb_controls.FontComboToolbarMenuBar*) *f);
  }

  internal unsafe static int hsf(CMFCPopupMenu* e) => 0;

  internal unsafe static void hsg(CMFCPopupMenu* e, int A_0)
  {
  }

  internal unsafe static void hsh(CMFCPopupMenu* e, uint A_0)
  {
  }

  internal unsafe static int hsi(CMFCPopupMenu* e) => 1;

  internal unsafe static int hsj(CMFCPopupMenu* e) => 0;

  internal unsafe static int hsn(CMFCPopupMenuBar* e) => 0;

  internal unsafe static int hso(CMFCPopupMenuBar* e) => 0;

  internal unsafe static int hsq(CMFCPopupMenuBar* e) => 0;

  internal unsafe static int hss(CMFCPopupMenuBar* e) => 0;

  internal unsafe static int hst(CMFCPopupMenuBar* e) => 0;

  /// <summary>
  /// Like hhj, reads the current int at her on every call.
  /// </summary>
  internal unsafe static int hsu(CMFCPopupMenuBar* e) => *her;

  internal unsafe static int hsv(
    CMFCPopupMenuBar* e,
    CMFCToolBarButton* A_0,
    ATL.bz* A_1)
  {
    return 0;
  }

  internal unsafe static int hsw(CMFCPopupMenuBar* e, uint A_0) => 0;

  internal unsafe static void hsx(CMFCToolBar* e)
  {
  }

  internal unsafe static int hsy(
    CMFCToolBar* e,
    CMFCToolBarButton* A_0,
    uint A_1)
  {
    return 1;
  }

  internal unsafe static int hsz(CMFCToolBar* e) => 1;

  internal unsafe static int htb(CMFCPopupMenuBar* e) => 0;

  internal unsafe static void hte(CPane* e, tagRECT* A_0, tagRECT* A_1)
  {
  }

  internal unsafe static int htf(CMFCBaseToolBar* e, CPoint A_0) => 0;

  internal unsafe static void htg(CPane* e)
  {
  }

  internal unsafe static void hth(CMFCPopupMenuBar* e, int A_0)
  {
  }

  internal unsafe static CPane* hti(CPane* e, int* bWasDocked)
  {
    *bWasDocked = 0;
    return e;
  }

  internal unsafe static int htj(CMFCPopupMenuBar* e) => 0;

  internal unsafe static int htl(CBasePane* e) => 1;

  internal unsafe static int htm(
    CPane* e,
    uint dwAlignment,
    tagRECT* lpRect,
    uint dwDockFlags,
    CBasePane* pRelativeBar,
    int nRelativeIndex,
    int bOuterEdge)
  {
    return 0;
  }

  internal unsafe static void htn(CBasePane* e, int bEnable)
  {
  }

  internal unsafe static int hto(CBasePane* e) => 0;

  internal unsafe static int htp(CMFCToolBar* e) => 0;

  internal unsafe static AFX_DOCK_TYPE hts(CMFCBaseToolBar* e) => AFX_DOCK_TYPE.DT_IMMEDIATE;

  internal unsafe static int htt(CPane* e) => 0;

  internal unsafe static int htu(CBasePane* e) => 0;

  internal unsafe static int htv(CBasePane* e) => 0;

  internal unsafe static int htw(CBasePane* e, CBasePane* pBar) => 0;

  internal unsafe static int htx(CPane* e) => 0;

  internal unsafe static int hua(CMFCToolBarMenuButton* e) => 0;

  internal unsafe static int hub(CMFCToolBarMenuButton* e) => 0;

  internal unsafe static int huc(CMFCToolBarMenuButton* e) => 1;

  internal unsafe static void hud(CMFCToolBarMenuButton* e)
  {
  }

  internal unsafe static int huf(
    CMFCToolBarButton* e,
    CWnd* A_0,
    int A_1,
    CToolTipCtrl* A_2,
    ATL.bz* A_3)
  {
    return 0;
  }

  internal unsafe static int hug(CMFCToolBarButton* e, ATL.bz* A_0) => 0;

  internal unsafe static void hun(CMFCToolBarButton* e, int A_0)
  {
  }

  internal unsafe static int huo(CMFCToolBarButton* e, CMFCToolBar* A_0) => 1;

  internal unsafe static int huq(CMFCToolBarButton* e, CMenu* A_0) => 0;

  internal unsafe static void hus(CMFCToolBarButton* e)
  {
  }

  internal unsafe static int hut(CMFCToolBarMenuButton* e) => 0;

  internal unsafe static int huu(CMFCToolBarButton* e) => 1;

  internal unsafe static void huv(CMFCToolBarButton* e, CWnd* A_0)
  {
  }

  internal unsafe static HBRUSH__* huw(CMFCToolBarButton* e, CDC* A_0, uint A_1) => (HBRUSH__*) 0L;

  internal unsafe static void hux(CMFCToolBarButton* e)
  {
  }

  internal unsafe static int huy(CMFCToolBarButton* e, int A_0) => 0;

  internal unsafe static int huz(CMFCToolBarButton* e) => 0;

  internal unsafe static HWND__* hva(CMFCToolBarButton* e) => (HWND__*) 0L;

  internal unsafe static void hvb(CMFCToolBarButton* e)
  {
  }

  internal unsafe static int hvc(CMFCToolBarButton* e) => 0;

  internal unsafe static int hvd(CMFCToolBarButton* e, CMFCToolBar* A_0) => 1;

  internal unsafe static int hvf(uint* pElement1, uint* pElement2)
  {
    // Both pointers must be non-null, otherwise MFC's invalid-argument exception is thrown. The
    // result is 1 when the two values are equal and 0 otherwise.
    if (pElement1 == null || pElement2 == null)
      AfxThrowInvalidArgException();
    return *pElement1 == *pElement2 ? 1 : 0;
  }

  internal unsafe static CRuntimeClass* WindowListCtrl_GetBaseClass() => hwz();

  internal unsafe static AFX_MSGMAP* WindowListCtrl_GetMessageMap(tlb_controls.WindowListCtrl* e) => WindowListCtrl_GetThisMessageMap();

  internal unsafe static CRuntimeClass* WindowRenderer_GetBaseClass() => lye();

  internal unsafe static AFX_MSGMAP* WindowRenderer_GetMessageMap(tlb_controls.WindowRenderer* e) => WindowRenderer_GetThisMessageMap();

  /// <summary>
  /// Message pre-translation goes to lyd through the CWnd view, and its result is returned
  /// unchanged.
  /// </summary>
  internal unsafe static int hvw(tlb_controls.WindowRenderer* e, tagMSG* pMsg) => lyd((CWnd*) e, pMsg);

  internal unsafe static void hvx(
    tlb_controls.WindowRenderer* e,
    uint nType,
    int cx,
    int cy)
  {
    // lvm handles the resize first, then hvy runs. The new width and height are not used here.
    lvm((CWnd*) e);
    hvy(e);
  }

  internal unsafe static CRuntimeClass* FontMenuButtonWindow_GetBaseClass() => lye();

  internal unsafe static AFX_MSGMAP* FontMenuButtonWindow_GetMessageMap(tlb_controls.FontMenuButtonWindow* e) => FontMenuButtonWindow_GetThisMessageMap();

  internal unsafe static int hwi(
    tlb_controls.FontMenuButtonWindow* e,
    char* lpszClassName,
    char* lpszWindowName,
    uint dwStyle,
    tagRECT* rect,
    CWnd* pParentWnd,
    uint nID,
    CCreateContext* pContext)
  {
    // Any nonzero result from lyc becomes exactly 1, so callers see only 0 or 1.
    return lyc((CWnd*) e, lpszClassName, lpszWindowName, dwStyle, rect, pParentWnd, nID, pContext) != 0 ? 1 : 0;
  }

  internal unsafe static CRuntimeClass* hwy() => lzh();

  /// <summary>
  /// hxh to hxp each reinterpret their std type as the matching target type and forward it to ibt
  /// down through ibl.
  /// </summary>
  internal unsafe static void hxh(std.ij* e) => ibt((std.ji*) e);

  internal unsafe static void hxi(std.ik* e) => ibs((std.jh*) e);

  internal unsafe static void hxj(std.il* e) => ibr((std.jg*) e);

  internal unsafe static void hxk(std.im* e) => ibq((std.jf*) e);

  internal unsafe static void hxl(std.io* e) => ibp((std.je*) e);

  internal unsafe static void hxm(std.ip* e) => ibo((std.jd*) e);

  internal unsafe static void hxn(std.iq* e) => ibn((std.jc*) e);

  internal unsafe static void hxo(std.ir* e) => ibm((std.jb*) e);

  internal unsafe static void hxp(std.it* e) => ibl((std.ja*) e);

  /// <summary>
  /// The list-control view is passed to ifm, and the __POSITION it returns is passed back out.
  /// </summary>
  internal unsafe static __POSITION* hyd(FontMenu_TreeCtrl* e) => ifm((CListCtrl*) e);

  /// <summary>
  /// The position pointer is handed to ifl, and hyw turns ifl's result into a FontMenu_TreeCtrlNode
  /// for this control.
  /// </summary>
  internal unsafe static FontMenu_TreeCtrlNode* hye(FontMenu_TreeCtrl* e, __POSITION** pos) => hyw(e, ifl((CListCtrl*) e, pos));

  /// <summary>
  /// Both visibility passes run the same shared traversal, ift, through the AbstractTreeTraversal
  /// view.
  /// </summary>
  internal unsafe static void hyl(VisibilityTraversalPass1* e) => ift((AbstractTreeTraversal*) e);

  internal unsafe static void hyo(VisibilityTraversalPass2* e) => ift((AbstractTreeTraversal*) e);

  internal unsafe static AFX_MSGMAP* FontMenu_TreeCtrl_GetMessageMap(FontMenu_TreeCtrl* e) => FontMenu_TreeCtrl_GetThisMessageMap();

  /// <summary>
  /// The notification always gets a result of 1.
  /// </summary>
  internal unsafe static void hzy(FontMenu_TreeCtrl* e, tagNMHDR* pNMHDR, long* pResult) => *pResult = 1L;

  internal unsafe static void iab(FontMenu_TreeCtrl* e)
  {
    // lyp is called with the values 0, 20553 and 0, and then lzf is called on the same window.
    lyp((CWnd*) e, 0U, 20553U, 0U);
    lzf((CWnd*) e);
  }

  internal unsafe static void iau(FontMenu_TreeCtrl* e, tagNMHDR* pNMHDR, long* pResult)
  {
    // hzo runs before the result is set, and the notification always gets a result of 0.
    hzo(e);
    *pResult = 0L;
  }

  internal unsafe static void ibb(std.iw* e) => ibz(e);

  internal unsafe static void ibc(std.jk* e) => icd(e);

  /// <summary>
  /// The first field of the object is the stored node pointer, which is freed through ieb as a
  /// 48-byte block.
  /// </summary>
  internal unsafe static void ibd(std.jn* e) => ieb((std.jx*) e, *(std.jl**) e);

  /// <summary>
  /// Returns the same address with a different type; nothing is converted.
  /// </summary>
  internal unsafe static std.jp* ibh(std.jo* e) => (std.jp*) e;

  /// <summary>
  /// The same as ibd for the 40-byte node type, freed through iec.
  /// </summary>
  internal unsafe static void ibi(std.js* e) => iec((std.jz*) e, *(std.jq**) e);

  internal unsafe static void iby(
    std.iw* e,
    FontMenu_TreeCtrlNode** A_0,
    FontMenu_TreeCtrlNode** A_1)
  {
  }

  internal unsafe static void ica(std.iw* e, FontMenu_TreeCtrlNode** _First, FontMenu_TreeCtrlNode** _Last)
  {
  }

  internal unsafe static void icb(std.jt* e)
  {
  }

  internal unsafe static void icd(std.jk* e)
  {
    // The 16-byte block the first field points to is freed, and that field is then set to zero so
    // the pointer no longer refers to freed memory.
    delete(*(void**) e, 16UL);
    *(long*) e = 0L;
  }

  internal unsafe static std.jy* ici(std.jy* e, std.jq* _Pnode, std.jr* _Plist)
  {
    *(long*) e = (long) _Pnode;
    return e;
  }

  internal unsafe static FontMenu_TreeCtrlNode** icm(std.jp* e, ulong _Count)
  {
    // Elements are 8 bytes each. For example, a count of 3 gives 24 bytes.
    ulong size = _Count * 8UL;
    // Any count above ulong.MaxValue / 8 would make the product wrap around to a small number. The
    // size is set to ulong.MaxValue instead, so the request fails rather than returning a buffer
    // that is too small.
    if (2305843009213693951UL < _Count)
      size = ulong.MaxValue;
    void* p;
    // Requests of 4096 bytes or more go to ife. Smaller ones go to @new, and a zero count gives
    // null with no allocation.
    if (size >= 4096UL)
      p = ife(size);
    else
      p = size != 0UL ? @new(size) : null;
    return (FontMenu_TreeCtrlNode**) p;
  }

  /// <summary>
  /// Same sizing as icm, with 8-byte pointer elements and the same overflow limit.
  /// </summary>
  internal unsafe static FontMenu_TreeCtrlNode*** icr(std.jv* e, ulong _Count)
  {
    ulong size = _Count * 8UL;
    if (2305843009213693951UL < _Count)
      size = ulong.MaxValue;
    void* p;
    if (size >= 4096UL)
      p = ife(size);
    else
      p = size != 0UL ? @new(size) : null;
    return (FontMenu_TreeCtrlNode***) p;
  }

  internal unsafe static std.jw* ict(std.jw* e, std.jl* _Pnode, std.jm* _Plist)
  {
    *(long*) e = (long) _Pnode;
    return e;
  }

  internal unsafe static std._Container_proxy* icz(std.ki* e, ulong _Count)
  {
    // Elements here are 16 bytes, so the overflow limit is ulong.MaxValue / 16. Any count from 256
    // up takes the ife path.
    ulong size = _Count * 16UL;
    if (1152921504606846975UL < _Count)
      size = ulong.MaxValue;
    void* p;
    if (size >= 4096UL)
      p = ife(size);
    else
      p = size != 0UL ? @new(size) : null;
    return (std._Container_proxy*) p;
  }

  internal unsafe static std.jl* idc(std.jx* e, ulong _Count)
  {
    // Elements here are 48 bytes, and the limit is ulong.MaxValue / 48. A count of 85 gives 4080
    // bytes through @new, while 100 gives 4800 bytes through ife.
    ulong size = _Count * 48UL;
    if (384307168202282325UL < _Count)
      size = ulong.MaxValue;
    void* p;
    if (size >= 4096UL)
      p = ife(size);
    else
      p = size != 0UL ? @new(size) : null;
    return (std.jl*) p;
  }

  internal unsafe static std.jq* idg(std.jz* e, ulong _Count)
  {
    // Elements here are 40 bytes, and the limit is ulong.MaxValue / 40. A count of 103 gives 4120
    // bytes, which goes to ife.
    ulong size = _Count * 40UL;
    if (461168601842738790UL < _Count)
      size = ulong.MaxValue;
    void* p;
    if (size >= 4096UL)
      p = ife(size);
    else
      p = size != 0UL ? @new(size) : null;
    return (std.jq*) p;
  }

  /// <summary>
  /// The sizes freed here, 48 and 40 bytes, match the element sizes used by idc and idg. The
  /// allocator argument is not used.
  /// </summary>
  internal unsafe static void ieb(std.jx* _Al, std.jl* _Ptr) => delete((void*) _Ptr, 48UL);

  internal unsafe static void iec(std.jz* _Al, std.jq* _Ptr) => delete((void*) _Ptr, 40UL);

  internal unsafe static void iei(
    std.iw* e,
    FontMenu_TreeCtrlNode** _First,
    FontMenu_TreeCtrlNode** _Last,
    FontMenu_TreeCtrlNode** _Dest)
  {
    // iei and iej both copy through iep using the container reinterpreted as std.jp. iej also
    // returns iep's result, the destination position after the copy.
    iep(_First, _Last, _Dest, (std.jp*) e);
  }

  internal unsafe static FontMenu_TreeCtrlNode** iej(
    std.iw* e,
    FontMenu_TreeCtrlNode** _First,
    FontMenu_TreeCtrlNode** _Last,
    FontMenu_TreeCtrlNode** _Dest)
  {
    return iep(_First, _Last, _Dest, (std.jp*) e);
  }

  internal unsafe static void ieq(std.iy* e, std._Not_a_node_tag A_0)
  {
  }

  internal unsafe static void ier(std.iz* e, std._Not_a_node_tag A_0)
  {
  }

  /// <summary>
  /// ifa and ifc free a single node through the same deleters that ibd and ibi use.
  /// </summary>
  internal unsafe static void ifa(std.jn* e, std.jl* _Pnode) => ieb((std.jx*) e, _Pnode);

  internal unsafe static void ifc(std.js* e, std.jq* _Pnode) => iec((std.jz*) e, _Pnode);

  internal unsafe static void iff(std._Iterator_base12* e)
  {
  }

  internal unsafe static CRuntimeClass* FontMenuComboBox_GetBaseClass() => lzm();

  internal unsafe static AFX_MSGMAP* FontMenuComboBox_GetMessageMap(tlb_controls.FontMenuComboBox* e) => FontMenuComboBox_GetThisMessageMap();

  internal unsafe static int igj(
    tlb_controls.FontMenuComboBox* e,
    tagCOMPAREITEMSTRUCT* lpCompareItemStruct)
  {
    // The item comparison is handed to lzl through the CComboBox view, and its ordering result is
    // returned as is.
    return lzl((CComboBox*) e, lpCompareItemStruct);
  }
}
