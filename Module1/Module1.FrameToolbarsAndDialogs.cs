/*
 * Supplies the per-class glue for the main frame, its toolbars and several dialogs: runtime-class
 * and message-map lookups, object factories, message handlers that mostly forward to a framework
 * base class, and many fixed-answer overrides. Each object factory allocates a fixed byte size,
 * runs the constructor and frees the block if the constructor throws. The toolbar accessors find a
 * button by command ID through ToolBar_CommandToIndex and ToolBar_GetButton, then down-cast it, so
 * they yield null when the button is absent or of another type. The slider-reset and font helpers
 * build on those accessors. The container allocators share one size rule: multiply the count by
 * the element size, saturate on overflow, and route large, small and zero-byte requests
 * differently.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// CWnd_Default returning -1 means default creation failed, so -1 is passed on to abort
    /// creation, and FontMenuComboBox_Init never runs on a window that does not exist. On success
    /// the combo box is initialised and 0 lets creation continue.
    /// </summary>
    internal static unsafe int FontMenuComboBox_OnCreate(tlb_controls.FontMenuComboBox* e, tagCREATESTRUCTW* lpCreateStruct) { if ((int)CWnd_Default((CWnd*)e) == -1) { return -1; } FontMenuComboBox_Init(e); return 0; }

    internal static unsafe void FontMenuComboBox_OnDestroy(tlb_controls.FontMenuComboBox* e) { CWnd_OnDestroy((CWnd*)e); }

    internal static unsafe long FontMenuComboBox_OnInitControl(tlb_controls.FontMenuComboBox* e, ulong wParam, long lParam) { return 0L; }

    /// <summary>
    /// Destroys only the elements in [_First, _Last) and frees no storage. The vector pointer is
    /// reinterpreted as its allocator, the same address-sharing used by StringVector_GetAllocator.
    /// </summary>
    internal static unsafe void FontRowVector_Destroy(std.FontRowVector* e, std.FontRowPtr* _First, std.FontRowPtr* _Last) { FontRowRange_Destroy(_First, _Last, (std.FontRowPtrAllocator*)e); }

    internal static unsafe CRuntimeClass* ToolBarFontComboBox_GetBaseClass() { return ToolBarComboBoxButton_GetThisClass(); }

    internal static unsafe void ToolBarFontComboBox_ClassInit() { AfxClassInit(ToolBarFontComboBox_GetThisClass()); }

    internal static unsafe std.FontRowPtr* FontRowPtrAllocator_Allocate(std.FontRowPtrAllocator* e, ulong _Count) { ulong f = _Count * 16ul; if (1152921504606846975ul < _Count) { f = 18446744073709551615ul; } void* i; if (f >= 4096ul) { i = AllocateAligned(f); } else if (f != 0ul) { i = @new(f); } else { i = null; } return (std.FontRowPtr*)i; }

    internal static unsafe void FontRowRefCount_Destroy(std.FontRowRefCount* e) { }

    internal static unsafe void FontRowPtr_SetPointer(std.FontRowPtr* A_0, tlb_controls.FontMenuComboBox.FontRow* A_1, std.ConstructTag A_2) { }

    internal static unsafe void ComboBoxButton_OnAddToCustomizePage(CMFCToolBarComboBoxButton* e) { }

    internal static unsafe void ComboBoxButton_OnSelectionChanged(CMFCToolBarComboBoxButton* e) { }

    internal static unsafe void ToolBarButton_OnMove(CMFCToolBarButton* e) { }

    internal static unsafe void ToolBarButton_OnCancelMode(CMFCToolBarButton* e) { }

    /// <summary>
    /// These CMFCToolBarButton overrides return fixed answers: editable, not stretchable, no
    /// context help and a hot border. The surrounding empty overrides ignore their events.
    /// </summary>
    internal static unsafe int ToolBarButton_IsEditable(CMFCToolBarButton* e) { return 1; }

    internal static unsafe int ToolBarButton_CanBeStretched(CMFCToolBarButton* e) { return 0; }

    internal static unsafe int ToolBarButton_OnContextHelp(CMFCToolBarButton* e, CWnd* A_0) { return 0; }

    internal static unsafe void ToolBarButton_OnGlobalFontsChanged(CMFCToolBarButton* e) { }

    internal static unsafe int ToolBarButton_HaveHotBorder(CMFCToolBarButton* e) { return 1; }

    /// <summary>
    /// Combo box buttons report stretchable (1), unlike the plain toolbar button override above,
    /// which returns 0.
    /// </summary>
    internal static unsafe int ComboBoxButton_CanBeStretched(CMFCToolBarComboBoxButton* e) { return 1; }

    internal static unsafe void RefCountBase_Destroy(std._Ref_count_base* e) { }

    internal static unsafe CRuntimeClass* ParametersAdvDlg_GetBaseClass() { return DialogEx_GetThisClass(); }

    internal static unsafe void ParametersAdvDlg_DoDataExchange(CParametersAdvDlg* e, CDataExchange* pDX) { }

    internal static unsafe AFX_MSGMAP* ParametersAdvDlg_GetMessageMap(CParametersAdvDlg* e) { return ParametersAdvDlg_GetThisMessageMap(); }

    internal static unsafe AFX_MSGMAP* DigiEdit_GetMessageMap(CDigiEdit* e) { return DigiEdit_GetThisMessageMap(); }

    internal static unsafe AFX_MSGMAP* EmbSizes_GetMessageMap(CEmbSizes* e) { return EmbSizes_GetThisMessageMap(); }

    internal static unsafe void EmbSizes_OnOK(CEmbSizes* e) { }

    internal static unsafe void EmbSizes_OnCancel(CEmbSizes* e) { }

    /// <summary>
    /// The resize is handed straight to the CBasePane handler, with no layout work of its own.
    /// </summary>
    internal static unsafe void EmbSizes_OnSize(CEmbSizes* e, uint nType, int cx, int cy) { BasePane_OnSize((CBasePane*)e, nType, cx, cy); }

    /// <summary>
    /// Allocates 1528 bytes and constructs in place only when the allocation returned non-null;
    /// otherwise the result is null. The flag i turns true only after the constructor returns, so
    /// if construction throws, the finally block hands the raw block to DeleteObjectMemory,
    /// releasing the memory without running a destructor on a half-built object.
    /// </summary>
    internal static unsafe CObject* FillParams_CreateObject() { CFillParams* e = (CFillParams*)@new(1528ul); bool i = false; CFillParams* f; try { f = e != null ? FillParams_Construct(e) : null; i = true; } finally { if (!i) { ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteObjectMemory), (void*)e); } } return (CObject*)f; }

    internal static unsafe CRuntimeClass* FillParams_GetBaseClass() { return PropertyPage_GetThisClass(); }

    internal static unsafe AFX_MSGMAP* FillParams_GetMessageMap(CFillParams* e) { return FillParams_GetThisMessageMap(); }

    internal static unsafe long FillParams_WindowProc(CFillParams* e, uint message, ulong wParam, long lParam) { return Wnd_WindowProc((CWnd*)e, message, wParam, lParam); }

    internal static unsafe AFX_MSGMAP* GridDialog_GetMessageMap(CGridDialog* e) { return GridDialog_GetThisMessageMap(); }

    internal static unsafe void GridDialog_OnSize(CGridDialog* e, uint nType, int cx, int cy) { BasePane_OnSize((CBasePane*)e, nType, cx, cy); }

    /// <summary>
    /// Order matters: the grid is prepared and redrawn first, then the base owner-draw handling
    /// runs for the control.
    /// </summary>
    internal static unsafe void GridDialog_OnDrawItem(CGridDialog* e, int nIDCtl, tagDRAWITEMSTRUCT* lpDrawItemStruct) { GridDialog_PrepareDraw(e); GridDialog_RedrawGrid(e); Wnd_OnDrawItem((CWnd*)e, nIDCtl, lpDrawItemStruct); }

    internal static unsafe void GridDialog_OnLButtonDown(CGridDialog* e, uint nFlags, CPoint point) { DockablePane_OnLButtonDown((CDockablePane*)e, nFlags, point); }

    internal static unsafe long GridDialog_WindowProc(CGridDialog* e, uint message, ulong wParam, long lParam) { return BasePane_WindowProc((CBasePane*)e, message, wParam, lParam); }

    internal static unsafe void GridDialog_OnRButtonDown(CGridDialog* e, uint nFlags, CPoint point) { }

    /// <summary>
    /// Releasing the lock in the destructor means leaving scope unlocks it on every path, including
    /// exceptions.
    /// </summary>
    internal static unsafe void SingleLock_Destroy(CSingleLock* e) { SingleLock_Unlock(e); }

    internal static unsafe AFX_MSGMAP* HoopDialog_GetMessageMap(CHoopDialog* e) { return HoopDialog_GetThisMessageMap(); }

    /// <summary>
    /// Every window parameter except pParentWnd is ignored; the dialog is always created from
    /// template 152 under the given parent, and the result of Dialog_Create is returned as is.
    /// </summary>
    internal static unsafe int HoopDialog_Create(CHoopDialog* e, char* lpszClassName, char* lpszWindowName, uint dwStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext) { return Dialog_Create((CDialog*)e, 152L, pParentWnd); }

    internal static unsafe long HoopDialog_WindowProc(CHoopDialog* e, uint message, ulong wParam, long lParam) { return Wnd_WindowProc((CWnd*)e, message, wParam, lParam); }

    internal static unsafe long HoopDialog_OnInitDialog(CHoopDialog* e) { return Dialog_OnInitDialog((CDialog*)e); }

    /// <summary>
    /// Show and hide notifications get only default processing here.
    /// </summary>
    internal static unsafe void HoopDialog_OnShowWindow(CHoopDialog* e, int bShow, uint nStatus) { CWnd_Default((CWnd*)e); }

    internal static unsafe int HoopDialog_OnNotify(CHoopDialog* e, ulong wParam, long lParam, long* pResult) { return Wnd_OnNotify((CWnd*)e, wParam, lParam, pResult); }

    internal static unsafe void HoopDialog_Serialize(CHoopDialog* e, CArchive* ar) { }

    /// <summary>
    /// The hoop is drawn before the base owner-draw handler runs.
    /// </summary>
    internal static unsafe void HoopDialog_OnDrawItem(CHoopDialog* e, int nIDCtl, tagDRAWITEMSTRUCT* lpDrawItemStruct) { HoopDialog_DrawHoop(e); Wnd_OnDrawItem((CWnd*)e, nIDCtl, lpDrawItemStruct); }

    /// <summary>
    /// Same factory pattern as FillParams_CreateObject, with a 304-byte block; the block is freed
    /// only if the constructor throws.
    /// </summary>
    internal static unsafe CObject* NorvotorBmp_CreateObject() { CNorvotorBmp* e = (CNorvotorBmp*)@new(304ul); bool i = false; CNorvotorBmp* f; try { f = e != null ? NorvotorBmp_Construct(e) : null; i = true; } finally { if (!i) { ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteObjectMemory), (void*)e); } } return (CObject*)f; }

    internal static unsafe CRuntimeClass* NorvotorBmp_GetBaseClass() { return StaticControl_GetThisClass(); }

    internal static unsafe AFX_MSGMAP* NorvotorBmp_GetMessageMap(CNorvotorBmp* e) { return NorvotorBmp_GetThisMessageMap(); }

    internal static unsafe void NorvotorBmp_Draw(CNorvotorBmp* e, CDC* pDC) { }

    internal static unsafe AFX_MSGMAP* NorvotorButton_GetMessageMap(CNorvotorButton* e) { return NorvotorButton_GetThisMessageMap(); }

    /// <summary>
    /// Hover enters and leave exits both go through NorvotorButton_SetHover, with 1 for hovering
    /// and 0 for not.
    /// </summary>
    internal static unsafe void NorvotorButton_OnMouseHover(CNorvotorButton* e) { NorvotorButton_SetHover(e, 1); }

    internal static unsafe void NorvotorButton_OnMouseLeave(CNorvotorButton* e) { NorvotorButton_SetHover(e, 0); }

    /// <summary>
    /// Returning 1 reports the background as erased, so no default erase happens for this button.
    /// </summary>
    internal static unsafe int NorvotorButton_OnEraseBkgnd(CNorvotorButton* e, CDC* pDC) { return 1; }

    internal static unsafe AFX_MSGMAP* InsertDialog_GetMessageMap(CInsertDialog* e) { return InsertDialog_GetThisMessageMap(); }

    /// <summary>
    /// The base pane initialisation runs first so the controls exist. UpdateData(0) then moves
    /// member values into the controls, which is MFC's direction for FALSE. Items are loaded and
    /// controls updated after that, and the base handler's return value is passed through
    /// unchanged.
    /// </summary>
    internal static unsafe long InsertDialog_HandleInitDialog(CInsertDialog* e, ulong A_0, long A_1) { long f = PaneDialog_HandleInitDialog((CPaneDialog*)e, A_0, A_1); Wnd_UpdateData((CWnd*)e, 0); InsertDialog_LoadItems(e); InsertDialog_UpdateControls(e); return f; }

    internal static unsafe void InsertDialog_OnRefresh(CInsertDialog* e) { InsertDialog_FillList(e, true, -1L); }

    /// <summary>
    /// Checks run in a fixed order: a zero source size succeeds (0) before any null check, so null
    /// pointers are accepted when nothing is copied. A null destination or source sets errno to
    /// EINVAL (22) and returns 22, and a destination smaller than the source sets ERANGE (34). Only
    /// then does memmove copy, which tolerates overlapping ranges. Example: dest size 8 and source
    /// size 10 return 34 with nothing copied.
    /// </summary>
    internal static unsafe int CopyMemorySafe(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize) { if (_SourceSize == 0ul) { return 0; } if (_Destination == null) { *_errno() = 22; _invalid_parameter_noinfo(); return 22; } if (_Source == null) { *_errno() = 22; _invalid_parameter_noinfo(); return 22; } if (_DestinationSize < _SourceSize) { *_errno() = 34; _invalid_parameter_noinfo(); return 34; } memmove(_Destination, _Source, _SourceSize); return 0; }

    internal static unsafe AFX_MSGMAP* LetterBox_GetMessageMap(CLetterBox* e) { return LetterBox_GetThisMessageMap(); }

    /// <summary>
    /// Characters get only default window processing; nothing is filtered here.
    /// </summary>
    internal static unsafe void LetterBox_OnChar(CLetterBox* e, uint nChar, uint nRepCnt, uint nFlags) { CWnd_Default((CWnd*)e); }

    internal static unsafe CRuntimeClass* LightingDlg_GetBaseClass() { return DialogEx_GetThisClass(); }

    internal static unsafe AFX_MSGMAP* LightingDlg_GetMessageMap(LightingDlg* e) { return LightingDlg_GetThisMessageMap(); }

    /// <summary>
    /// Registers LanguageSupport_StaticDestroy to run at process exit through _atexit_m.
    /// </summary>
    internal static unsafe void RegisterLanguageSupportCleanup() { _atexit_m((delegate*<void>)(&LanguageSupport_StaticDestroy)); }

    /// <summary>
    /// Shared resources are unloaded before the object's own members are released.
    /// </summary>
    internal static unsafe void LanguageSupport_Destroy(CLanguageSupport* e) { LanguageSupport_UnloadResources(); LanguageSupport_ReleaseMembers(e); }

    /// <summary>
    /// PathFindFileNameW points into the caller's buffer, and PathRemoveExtensionW truncates it in
    /// place, so pszFilename is changed by this call. _wtoi then parses the leading digits:
    /// "dir\12.dll" gives 12, a name with no leading digits gives 0, and values above 65535 are cut
    /// to 16 bits by the ushort cast, so 70000 becomes 4464.
    /// </summary>
    internal static unsafe ushort GetLanguageIdFromFileName(char* pszFilename) { char* e = PathFindFileNameW(pszFilename); PathRemoveExtensionW(e); return (ushort)_wtoi(e); }

    /// <summary>
    /// The first 8 bytes of the vector are read as a pointer to element 0, and _Pos * 8 bytes are
    /// added to it. There is no range check, so the caller must keep _Pos below the element count.
    /// Position 2 lands 16 bytes past the start.
    /// </summary>
    internal static unsafe ATL.WideString* StringVector_At(std.StringVector* e, ulong _Pos) { return (ATL.WideString*)((long)(_Pos * 8ul) + *(long*)e); }

    internal static unsafe long WideStringBuf_ReadChars(std.WideStringBuf* e, char* _Ptr, long _Count) { return WideStreamBuf_ReadChars((std.WideStreamBuf*)e, _Ptr, _Count); }

    internal static unsafe long WideStringBuf_WriteChars(std.WideStringBuf* e, char* _Ptr, long _Count) { return WideStreamBuf_WriteChars((std.WideStreamBuf*)e, _Ptr, _Count); }

    /// <summary>
    /// Reads the head-node pointer stored at the start of the list and frees it as a single 72-byte
    /// node.
    /// </summary>
    internal static unsafe void NodeList_FreeHead(std.NodeList* e) { NodeAllocator_Deallocate((std.NodeAllocator*)e, *(std.ListNode**)e); }

    /// <summary>
    /// The allocator shares the address of the vector data, so the same pointer is reinterpreted
    /// rather than a member being looked up.
    /// </summary>
    internal static unsafe std.StringAllocator* StringVector_GetAllocator(std.StringVectorData* e) { return (std.StringAllocator*)e; }

    internal static unsafe void StringVector_Destroy(std.StringVector* e, ATL.WideString* _First, ATL.WideString* _Last) { StringRange_Destroy(_First, _Last, (std.StringAllocator*)e); }

    internal static unsafe ATL.WideString* StringAllocator_Allocate(std.StringAllocator* e, ulong _Count) { ulong f = _Count * 8ul; if (2305843009213693951ul < _Count) { f = 18446744073709551615ul; } void* i; if (f >= 4096ul) { i = AllocateAligned(f); } else if (f != 0ul) { i = @new(f); } else { i = null; } return (ATL.WideString*)i; }

    internal static unsafe void OStreamSentry_Destroy(std.WideOStream.sentry* e) { SentryBase_Destroy((std.WideOStream._Sentry_base*)e); }

    /// <summary>
    /// A fixed limit of long.MaxValue, not computed from the allocator; WideStringCore_MaxSize
    /// reports one less.
    /// </summary>
    internal static unsafe ulong WideStringStorage_MaxSize(std.WideStringStorage* e) { return 9223372036854775807ul; }

    internal static unsafe void WideStringBuffer_Destroy(std.WideStringValue._Bxty* e) { }

    internal static unsafe void ContainerBase_Destroy(std.ContainerBase* e) { }

    internal static unsafe std.ListNode* NodeAllocator_Allocate(std.NodeAllocator* e, ulong _Count) { ulong f = _Count * 72ul; if (256204778801521550ul < _Count) { f = 18446744073709551615ul; } void* i; if (f >= 4096ul) { i = AllocateAligned(f); } else if (f != 0ul) { i = @new(f); } else { i = null; } return (std.ListNode*)i; }

    internal static unsafe void NodeList_FreeNode(std.NodeList* e, std.ListNode* _Pnode) { NodeAllocator_Deallocate((std.NodeAllocator*)e, _Pnode); }

    /// <summary>
    /// Only the node pointer is stored; _Plist is accepted but not recorded in the iterator.
    /// </summary>
    internal static unsafe std.ListIterator* ListIterator_Construct(std.ListIterator* e, std.ListNode* _Pnode, std.NodeListData* _Plist) { *(std.ListNode**)e = _Pnode; return e; }

    /// <summary>
    /// Always frees exactly 72 bytes, so it matches only NodeAllocator_Allocate calls made with a
    /// count of 1.
    /// </summary>
    internal static unsafe void NodeAllocator_Deallocate(std.NodeAllocator* _Al, std.ListNode* _Ptr) { delete((void*)_Ptr, 72ul); }

    internal static unsafe ulong WideStringCore_MaxSize(std.WideStringCore* e) { return 9223372036854775806ul; }

    /// <summary>
    /// Characters are 2 bytes; 9223372036854775807 is ulong.MaxValue / 2, so any count beyond it
    /// saturates the size. A count of 2048 gives 4096 bytes through AllocateAligned, and a count of
    /// 0 returns null.
    /// </summary>
    internal static unsafe char* WideCharAllocator_Allocate(std.WideCharAllocator* e, ulong _Count) { ulong f = _Count * 2ul; if (9223372036854775807ul < _Count) { f = 18446744073709551615ul; } void* i; if (f >= 4096ul) { i = AllocateAligned(f); } else if (f != 0ul) { i = @new(f); } else { i = null; } return (char*)i; }

    internal static unsafe void StringBuffer_Destroy(std.StringValue._Bxty* e) { }

    internal static unsafe void ContainerProxy_Destroy(std.ContainerProxy* e) { }

    internal static unsafe void Menu_Localize(CMenu* cMenu) { Menu_LocalizeItems(cMenu); }

    internal static unsafe void Menu_Restore(CMenu* cMenu) { Menu_RestoreItems(cMenu); }

    internal static unsafe CRuntimeClass* MainFrame_GetBaseClass() { return MDIFrameWndEx_GetThisClass(); }

    internal static unsafe AFX_MSGMAP* MainFrame_GetMessageMap(CMainFrame* e) { return MainFrame_GetThisMessageMap(); }

    internal static unsafe void StatusBarAdv_Destroy(CMFCStatusBarAdv* e) { StatusBar_Destroy((CMFCStatusBar*)e); }

    /// <summary>
    /// Any nonzero result from the base PreCreateWindow is normalised to 1, and zero stays 0 so a
    /// window-creation refusal is kept.
    /// </summary>
    internal static unsafe int MainFrame_PreCreateWindow(CMainFrame* e, tagCREATESTRUCTW* cs) { int f; if (MDIFrameWndEx_PreCreateWindow((CMDIFrameWndEx*)e, cs) != 0) { f = 1; } else { f = 0; } return f; }

    internal static unsafe void MainFrame_OnSizing(CMainFrame* e, uint fwSide, tagRECT* pRect) { CWnd_Default((CWnd*)e); }

    /// <summary>
    /// The base frame handles the resize first, so MainFrame_RecalcPanes lays the panes out against
    /// the new client size.
    /// </summary>
    internal static unsafe void MainFrame_OnSize(CMainFrame* e, uint nType, int cx, int cy) { MDIFrameWndEx_OnSize((CMDIFrameWndEx*)e, nType, cx, cy); MainFrame_RecalcPanes(e); }

    /// <summary>
    /// HideBars and ShowBars touch the same three toolbars with opposite flags, so they undo each
    /// other.
    /// </summary>
    internal static unsafe void MainFrame_HideBars(CMainFrame* e) { MainFrame_ShowMainToolBar(e, false); MainFrame_ShowEditToolBar(e, false); MainFrame_ShowViewToolBar(e, false); }

    internal static unsafe void MainFrame_ShowBars(CMainFrame* e) { MainFrame_ShowMainToolBar(e, true); MainFrame_ShowEditToolBar(e, true); MainFrame_ShowViewToolBar(e, true); }

    /// <summary>
    /// For WM_COMMAND (0x0111), the active threads view, when there is one, sees the command first.
    /// The message then still goes to the normal window procedure whether or not a view exists, so
    /// both get every command.
    /// </summary>
    internal static unsafe long MainFrame_WindowProc(CMainFrame* e, uint message, ulong wParam, long lParam) { if (message == 0x0111u) { CThreadsView* f = MainFrame_GetActiveThreadsView(e); if (f != null) { ThreadsView_HandleCommand(f, 0x0111u, wParam, lParam); } } return Wnd_WindowProc((CWnd*)e, message, wParam, lParam); }

    /// <summary>
    /// Always returns 0; with no active threads view the message is consumed without action.
    /// </summary>
    internal static unsafe long MainFrame_OnRefreshView(CMainFrame* e, ulong wParam, long lParam) { CThreadsView* f = MainFrame_GetActiveThreadsView(e); if (f != null) { ThreadsView_Refresh(f); } return 0L; }

    internal static unsafe void MainFrame_OnClose(CMainFrame* e) { MDIFrameWndEx_OnClose((CMDIFrameWndEx*)e); }

    internal static unsafe long MainFrame_OnToolbarReset(CMainFrame* e, ulong wp, long lp) { return 0L; }

    internal static unsafe long MainFrame_OnUserMessage(CMainFrame* e, ulong wParam, long lParam) { return 0L; }

    /// <summary>
    /// Returning 1 lets both mini-frame and docking-pane closes proceed.
    /// </summary>
    internal static unsafe int MainFrame_OnCloseMiniFrame(CMainFrame* e, CPaneFrameWnd* pWnd) { return 1; }

    internal static unsafe int MainFrame_OnCloseDockingPane(CMainFrame* e, CDockablePane* pWnd) { return 1; }

    internal static unsafe void Pane_OnAfterDock(CPane* e, CBasePane* A_0, tagRECT* A_1, AFX_DOCK_METHOD A_2) { }

    /// <summary>
    /// The status bar opts out of floating, resizing and auto-hide by returning 0 from each of
    /// these overrides.
    /// </summary>
    internal static unsafe int StatusBar_CanFloat(CMFCStatusBar* e) { return 0; }

    internal static unsafe int StatusBar_CanBeResized(CMFCStatusBar* e) { return 0; }

    internal static unsafe int StatusBar_CanAutoHide(CMFCStatusBar* e) { return 0; }

    internal static unsafe int MDIFrameWndEx_OnTearOffMenu(CMDIFrameWndEx* e, CMFCPopupMenu* A_0, CPane* A_1) { return 1; }

    internal static unsafe void MDIFrameWndEx_OnDrawMenuLogo(CMDIFrameWndEx* e, CDC* A_0, CMFCPopupMenu* A_1, CRect* A_2) { }

    internal static unsafe void MDIFrameWndEx_OnSizeMDIClient(CMDIFrameWndEx* e, CRect* A_0, CRect* A_1) { }

    internal static unsafe int MDIFrameWndEx_OnEraseMDIClientBackground(CMDIFrameWndEx* e, CDC* A_0) { return 0; }

    internal static unsafe int MDIFrameWndEx_GetToolbarButtonToolTipText(CMDIFrameWndEx* e, CMFCToolBarButton* A_0, ATL.WideString* A_1) { return 0; }

    internal static unsafe int MDIFrameWndEx_OnMenuButtonToolHitTest(CMDIFrameWndEx* e, CMFCToolBarButton* A_0, tagTOOLINFOW* A_1) { return 0; }

    internal static unsafe CRuntimeClass* MessageBox_GetBaseClass() { return DialogEx_GetThisClass(); }

    internal static unsafe void MessageBox_DoDataExchange(CMessageBox* e, CDataExchange* pDX) { }

    internal static unsafe AFX_MSGMAP* MessageBox_GetMessageMap(CMessageBox* e) { return MessageBox_GetThisMessageMap(); }

    internal static unsafe CObject* NormalParams_CreateObject() { CNormalParams* e = (CNormalParams*)@new(344ul); bool i = false; CNormalParams* f; try { f = e != null ? NormalParams_Construct(e) : null; i = true; } finally { if (!i) { ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteObjectMemory), (void*)e); } } return (CObject*)f; }

    internal static unsafe CRuntimeClass* NormalParams_GetBaseClass() { return PropertyPage_GetThisClass(); }

    internal static unsafe void NormalParams_DoDataExchange(CNormalParams* e, CDataExchange* pDX) { }

    internal static unsafe AFX_MSGMAP* NormalParams_GetMessageMap(CNormalParams* e) { return NormalParams_GetThisMessageMap(); }

    /// <summary>
    /// The same flag shows or hides eight fixed dialog items, then enables or disables the page
    /// window itself. Passing false therefore both hides those controls and disables the whole
    /// page.
    /// </summary>
    internal static unsafe void NormalParams_ShowControls(CNormalParams* e, [MarshalAs(UnmanagedType.U1)] bool showDialog) { Wnd_ShowWindow(Wnd_GetDlgItem((CWnd*)e, 1214), showDialog ? 1 : 0); Wnd_ShowWindow(Wnd_GetDlgItem((CWnd*)e, 1212), showDialog ? 1 : 0); Wnd_ShowWindow(Wnd_GetDlgItem((CWnd*)e, 1213), showDialog ? 1 : 0); Wnd_ShowWindow(Wnd_GetDlgItem((CWnd*)e, 1215), showDialog ? 1 : 0); Wnd_ShowWindow(Wnd_GetDlgItem((CWnd*)e, 2032), showDialog ? 1 : 0); Wnd_ShowWindow(Wnd_GetDlgItem((CWnd*)e, 2033), showDialog ? 1 : 0); Wnd_ShowWindow(Wnd_GetDlgItem((CWnd*)e, 2034), showDialog ? 1 : 0); Wnd_ShowWindow(Wnd_GetDlgItem((CWnd*)e, 2037), showDialog ? 1 : 0); Wnd_EnableWindow((CWnd*)e, showDialog ? 1 : 0); }

    /// <summary>
    /// Each OnSelectType handler stores its fixed type number first, so NormalParams_UpdateView
    /// refreshes against the new type.
    /// </summary>
    internal static unsafe void NormalParams_OnSelectType1(CNormalParams* e) { NormalParams_SetType(e, 1L); NormalParams_UpdateView(e); }

    internal static unsafe void NormalParams_OnSelectType10(CNormalParams* e) { NormalParams_SetType(e, 10L); NormalParams_UpdateView(e); }

    internal static unsafe void NormalParams_OnSelectType9(CNormalParams* e) { NormalParams_SetType(e, 9L); NormalParams_UpdateView(e); }

    internal static unsafe void NormalParams_OnSelectType33(CNormalParams* e) { NormalParams_SetType(e, 33L); NormalParams_UpdateView(e); }

    internal static unsafe void NormalParams_OnSelectType2(CNormalParams* e) { NormalParams_SetType(e, 2L); NormalParams_UpdateView(e); }

    internal static unsafe AFX_MSGMAP* ParamDialog_GetMessageMap(CParamDialog* e) { return ParamDialog_GetThisMessageMap(); }

    /// <summary>
    /// Writes 0 to the result without other work; pResult must be non-null.
    /// </summary>
    internal static unsafe void ParamDialog_OnTabSelChange(CParamDialog* e, tagNMHDR* pNMHDR, long* pResult) { *pResult = 0L; }

    internal static unsafe void ParamDialog_OnLButtonDown(CParamDialog* e, uint nFlags, CPoint point) { }

    internal static unsafe AFX_MSGMAP* ParameterTabs_GetMessageMap(CParameterTabs* e) { return ParameterTabs_GetThisMessageMap(); }

    internal static unsafe CRuntimeClass* PasteOptions_GetBaseClass() { return DialogEx_GetThisClass(); }

    internal static unsafe AFX_MSGMAP* PasteOptions_GetMessageMap(CPasteOptions* e) { return PasteOptions_GetThisMessageMap(); }

    /// <summary>
    /// Settings are loaded only when the window is being shown (bShow nonzero), before default
    /// processing; hiding skips the load.
    /// </summary>
    internal static unsafe void PasteOptions_OnShowWindow(CPasteOptions* e, int bShow, uint nStatus) { if (bShow != 0) { PasteOptions_LoadSettings(e); } CWnd_Default((CWnd*)e); }

    /// <summary>
    /// Passing 0 to UpdateDialogControls leaves controls that have no update handler enabled rather
    /// than disabling them; the idle message always returns 0.
    /// </summary>
    internal static unsafe long PasteOptions_OnKickIdle(CPasteOptions* e, ulong wParam, long lParam) { Wnd_UpdateDialogControls((CWnd*)e, (CCmdTarget*)e, 0); return 0L; }

    internal static unsafe void RegDialog_DoDataExchange(CRegDialog* e, CDataExchange* pDX) { }

    internal static unsafe AFX_MSGMAP* RegDialog_GetMessageMap(CRegDialog* e) { return RegDialog_GetThisMessageMap(); }

    internal static unsafe void RegDialog_OnOK(CRegDialog* e) { DialogEx_OnOK((CDialogEx*)e); }

    internal static unsafe void RegDialog_OnPaint(CRegDialog* e) { CWnd_Default((CWnd*)e); }

    internal static unsafe AFX_MSGMAP* SectionsDialogBar_GetMessageMap(CSectionsDialogBar* e) { return SectionsDialogBar_GetThisMessageMap(); }

    internal static unsafe void ToolBarColorButton_OnDraw(CMFCToolBarColorButton* e, CDC* A_0, CRect* A_1, CMFCToolBarImages* A_2, int A_3, int A_4, int A_5, int A_6, int A_7) { }

    /// <summary>
    /// Same factory pattern, with a 3168-byte block freed by DeleteObjectMemory only if
    /// ToolBarColorButton_Construct throws.
    /// </summary>
    internal static unsafe CObject* ToolBarColorButton_CreateObject() { CMFCToolBarColorButton* e = (CMFCToolBarColorButton*)@new(3168ul); bool i = false; CMFCToolBarColorButton* f; try { f = e != null ? ToolBarColorButton_Construct(e) : null; i = true; } finally { if (!i) { ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteObjectMemory), (void*)e); } } return (CObject*)f; }

    internal static unsafe CRuntimeClass* ToolBarColorButton_GetBaseClass() { return ToolBarButton_GetThisClass(); }

    internal static unsafe void ToolBarColorButton_ClassInit() { AfxClassInit(ToolBarColorButton_GetThisClass()); }

    /// <summary>
    /// Copies only what the base button copies; no colour-specific state is copied here.
    /// </summary>
    internal static unsafe void ToolBarColorButton_CopyFrom(CMFCToolBarColorButton* e, CMFCToolBarButton* src) { ToolBarButton_CopyFrom((CMFCToolBarButton*)e, src); }

    internal static unsafe int ToolBarButton_OnClick(CMFCToolBarButton* e, CWnd* A_0, int A_1) { return 0; }

    internal static unsafe CObject* ToolBarLettering_CreateObject() { CMFCToolBarLettering* e = (CMFCToolBarLettering*)@new(5016ul); bool i = false; CMFCToolBarLettering* f; try { f = e != null ? ToolBarLettering_Construct(e) : null; i = true; } finally { if (!i) { ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteObjectMemory), (void*)e); } } return (CObject*)f; }

    internal static unsafe CRuntimeClass* ToolBarLettering_GetBaseClass() { return ToolBarThreadsBase_GetThisClass(); }

    internal static unsafe void ToolBarLettering_ClassInit() { AfxClassInit(ToolBarLettering_GetThisClass()); }

    internal static unsafe AFX_MSGMAP* ToolBarLettering_GetMessageMap(CMFCToolBarLettering* e) { return ToolBarLettering_GetThisMessageMap(); }

    /// <summary>
    /// Looks up the button for command 1581 and down-casts it to ToolBarFontComboBox. If the button
    /// is missing or of another type, the call does nothing; otherwise the combo box selects the
    /// item matching the string's text.
    /// </summary>
    internal static unsafe void ToolBarLettering_SetFontName(CMFCToolBarLettering* e, ATL.WideString* fontName) { tlb_controls.ToolBarFontComboBox* f = (tlb_controls.ToolBarFontComboBox*)AfxDynamicDownCast(ToolBarFontComboBox_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1581u, 0))); if (f != null) { ComboBoxButton_SelectItem((CMFCToolBarComboBoxButton*)f, SimpleString_GetString((ATL.SimpleWideString*)fontName)); } }

    /// <summary>
    /// Returns 0 when no slider button for command 1121 exists. Otherwise the position is read by
    /// command ID through SliderButton_GetPos, not from the button just found.
    /// </summary>
    internal static unsafe long ToolBarLettering_GetFirstSliderPos(CMFCToolBarLettering* e) { if (ToolBarLettering_GetFirstSlider(e) == null) { return 0L; } return SliderButton_GetPos(1121u); }

    internal static unsafe long ToolBarLettering_GetSecondSliderPos(CMFCToolBarLettering* e) { if (ToolBarLettering_GetSecondSlider(e) == null) { return 0L; } return SliderButton_GetPos(1133u); }

    internal static unsafe void ToolBarLettering_SetTopText(CMFCToolBarLettering* e, ATL.WideString* text) { }

    internal static unsafe void ToolBarLettering_SetBottomText(CMFCToolBarLettering* e, ATL.WideString* text) { }

    /// <summary>
    /// The view's undo state is captured before the slider changes, so the reset can be undone. The
    /// slider is then given the range -100 to 100 and moved to 0. With no view, the undo step is
    /// skipped and the reset still happens. *pResult is always set to 0.
    /// </summary>
    internal static unsafe void ToolBarLettering_OnResetFirstSlider(CMFCToolBarLettering* e, tagNMHDR* pNMHDR, long* pResult) { CThreadsView* i = (CThreadsView*)ToolBarThreadsBase_GetView((CMFCToolBarThreadsBase*)e); if (i != null) { ThreadsView_PrepareUndo(i); } CMFCToolBarSliderButton* f = ToolBarLettering_GetFirstSlider(e); if (f != null) { SliderButton_SetRange(f, -100L, 100L); SliderButton_SetPos(f, 0L, 1); } *pResult = 0L; }

    /// <summary>
    /// Same sequence as the first slider's reset, applied to the slider for command 1133.
    /// </summary>
    internal static unsafe void ToolBarLettering_OnResetSecondSlider(CMFCToolBarLettering* e, tagNMHDR* pNMHDR, long* pResult) { CThreadsView* i = (CThreadsView*)ToolBarThreadsBase_GetView((CMFCToolBarThreadsBase*)e); if (i != null) { ThreadsView_PrepareUndo(i); } CMFCToolBarSliderButton* f = ToolBarLettering_GetSecondSlider(e); if (f != null) { SliderButton_SetRange(f, -100L, 100L); SliderButton_SetPos(f, 0L, 1); } *pResult = 0L; }

    /// <summary>
    /// Each accessor below returns null when its command ID has no button on this toolbar or the
    /// button is not of the expected class, so callers must check before use.
    /// </summary>
    internal static unsafe CMFCToolBarEditBoxButton* ToolBarLettering_GetFirstEditBox(CMFCToolBarLettering* e) { return (CMFCToolBarEditBoxButton*)AfxDynamicDownCast(ToolBarEditBoxButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1154u, 0))); }

    internal static unsafe CMFCToolBarEditBoxButton* ToolBarLettering_GetSecondEditBox(CMFCToolBarLettering* e) { return (CMFCToolBarEditBoxButton*)AfxDynamicDownCast(ToolBarEditBoxButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1158u, 0))); }

    internal static unsafe CMFCToolBarEditBoxButton* ToolBarLettering_GetThirdEditBox(CMFCToolBarLettering* e) { return (CMFCToolBarEditBoxButton*)AfxDynamicDownCast(ToolBarEditBoxButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1157u, 0))); }

    internal static unsafe CMFCColorMenuButton* ToolBarLettering_GetColorButton(CMFCToolBarLettering* e) { return (CMFCColorMenuButton*)AfxDynamicDownCast(ColorMenuButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 2015u, 0))); }

    internal static unsafe CMFCToolBarSliderButton* ToolBarLettering_GetFirstSlider(CMFCToolBarLettering* e) { return (CMFCToolBarSliderButton*)AfxDynamicDownCast(SliderButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1121u, 0))); }

    internal static unsafe CMFCToolBarSliderButton* ToolBarLettering_GetSecondSlider(CMFCToolBarLettering* e) { return (CMFCToolBarSliderButton*)AfxDynamicDownCast(SliderButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1133u, 0))); }

    internal static unsafe int ToolBar_AllowShowOnList(CMFCToolBar* e) { return 1; }

    internal static unsafe int ToolBar_OnUpdateCommand(CMFCToolBar* e, uint A_0) { return 0; }

    internal static unsafe int ToolBar_IsLocked(CMFCToolBar* e) { return 0; }

    internal static unsafe int ToolBar_CanBeRestored(CMFCToolBar* e) { return 1; }

    internal static unsafe int ToolBar_IsButtonExtraSizeAvailable(CMFCToolBar* e) { return 0; }

    internal static unsafe int ToolBar_OnSetDefaultButtonText(CMFCToolBar* e, CMFCToolBarButton* A_0) { return 0; }

    internal static unsafe void ToolBar_OnFillBackground(CMFCToolBar* e, CDC* A_0) { }

    internal static unsafe int ToolBar_AllowAltCustomization(CMFCToolBar* e) { return 1; }

    internal static unsafe CObject* ToolBarMarks_CreateObject() { CMFCToolBarMarks* e = (CMFCToolBarMarks*)@new(5000ul); bool i = false; CMFCToolBarMarks* f; try { f = e != null ? ToolBarMarks_Construct(e) : null; i = true; } finally { if (!i) { ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteObjectMemory), (void*)e); } } return (CObject*)f; }

    internal static unsafe CRuntimeClass* ToolBarMarks_GetBaseClass() { return ToolBarThreadsBase_GetThisClass(); }

    internal static unsafe void ToolBarMarks_ClassInit() { AfxClassInit(ToolBarMarks_GetThisClass()); }

    internal static unsafe AFX_MSGMAP* ToolBarMarks_GetMessageMap(CMFCToolBarMarks* e) { return ToolBarMarks_GetThisMessageMap(); }

    internal static unsafe CMFCToolBarSpinEditBoxButton* ToolBarMarks_GetFirstSpinEdit(CMFCToolBarMarks* e) { return (CMFCToolBarSpinEditBoxButton*)AfxDynamicDownCast(SpinEditBoxButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 2018u, 0))); }

    internal static unsafe CMFCToolBarSpinEditBoxButton* ToolBarMarks_GetSecondSpinEdit(CMFCToolBarMarks* e) { return (CMFCToolBarSpinEditBoxButton*)AfxDynamicDownCast(SpinEditBoxButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 2020u, 0))); }

    /// <summary>
    /// A positive delta lowers the angle by 1 degree; zero or a negative delta raises it. A result
    /// outside [0, 360) resets to 0 rather than wrapping. For example, 0 with delta +1 becomes -1
    /// and is reset to 0, not 359, and 359 with delta -1 becomes 360 and is reset to 0.
    /// </summary>
    internal static unsafe void ToolBarMarks_StepAngle(CMFCToolBarMarks* e, long nDelta) { float f = ToolBarMarks_GetAngle(e); if (nDelta > 0L) { f -= 1f; } else { f += 1f; } if (f < 0f || f >= 360f) { f = 0f; } ToolBarMarks_SetAngle(e, f); }

    internal static unsafe CObject* ToolBarThreadsBase_CreateObject() { CMFCToolBarThreadsBase* e = (CMFCToolBarThreadsBase*)@new(5000ul); bool i = false; CMFCToolBarThreadsBase* f; try { f = e != null ? ToolBarThreadsBase_Construct(e) : null; i = true; } finally { if (!i) { ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteObjectMemory), (void*)e); } } return (CObject*)f; }

    internal static unsafe CRuntimeClass* ToolBarThreadsBase_GetBaseClass() { return ToolBar_GetThisClass(); }

    internal static unsafe void ToolBarThreadsBase_ClassInit() { AfxClassInit(ToolBarThreadsBase_GetThisClass()); }

    internal static unsafe CObject* ToolBarTopView_CreateObject() { CMFCToolBarTopView* e = (CMFCToolBarTopView*)@new(5000ul); bool i = false; CMFCToolBarTopView* f; try { f = e != null ? ToolBarTopView_Construct(e) : null; i = true; } finally { if (!i) { ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&DeleteObjectMemory), (void*)e); } } return (CObject*)f; }

    internal static unsafe CRuntimeClass* ToolBarTopView_GetBaseClass() { return ToolBarThreadsBase_GetThisClass(); }

    internal static unsafe void ToolBarTopView_ClassInit() { AfxClassInit(ToolBarTopView_GetThisClass()); }

    internal static unsafe AFX_MSGMAP* ToolBarTopView_GetMessageMap(CMFCToolBarTopView* e) { return ToolBarTopView_GetThisMessageMap(); }

    /// <summary>
    /// Returns 0 when the command 1132 slider is missing; otherwise the position is read through
    /// SliderButton_GetPos by that command ID.
    /// </summary>
    internal static unsafe long ToolBarTopView_GetSliderPos(CMFCToolBarTopView* e) { if (ToolBarTopView_GetSlider(e) == null) { return 0L; } return SliderButton_GetPos(1132u); }

    internal static unsafe CMFCToolBarEditBoxButton* ToolBarTopView_GetEditBox(CMFCToolBarTopView* e) { return (CMFCToolBarEditBoxButton*)AfxDynamicDownCast(ToolBarEditBoxButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1832u, 0))); }

    internal static unsafe CMFCToolBarSliderButton* ToolBarTopView_GetSlider(CMFCToolBarTopView* e) { return (CMFCToolBarSliderButton*)AfxDynamicDownCast(SliderButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1132u, 0))); }

    internal static unsafe CMFCToolBarSpinEditBoxButton* ToolBarTopView_GetSpinEdit(CMFCToolBarTopView* e) { return (CMFCToolBarSpinEditBoxButton*)AfxDynamicDownCast(SpinEditBoxButton_GetThisClass(), (CObject*)ToolBar_GetButton((CMFCToolBar*)e, ToolBar_CommandToIndex((CMFCToolBar*)e, 1039u, 0))); }

    internal static unsafe AFX_MSGMAP* SliderBoth_GetMessageMap(SliderBoth* e) { return SliderBoth_GetThisMessageMap(); }

    /// <summary>
    /// Forwards both positions with 1 for each of the two trailing SliderBoth_SetPosCore arguments.
    /// </summary>
    internal static unsafe void SliderBoth_SetPos(SliderBoth* e, long iL, long iR) { SliderBoth_SetPosCore(e, iL, iR, 1, 1); }

    /// <summary>
    /// Math.Abs throws OverflowException for long.MinValue, since its magnitude has no positive
    /// long.
    /// </summary>
    internal static long abs(long _X) { return Math.Abs(_X); }

    internal static unsafe AFX_MSGMAP* SliderBothBtn_GetMessageMap(SliderBothBtn* e) { return SliderBothBtn_GetThisMessageMap(); }

    /// <summary>
    /// The region handle from CreatePolygonRgn is attached to this CRgn, and the attach result
    /// becomes the return value.
    /// </summary>
    internal static unsafe int Rgn_CreatePolygonRgn(CRgn* e, tagPOINT* lpPoints, int nCount, int nMode) { return GdiObject_Attach((CGdiObject*)e, (void*)CreatePolygonRgn(lpPoints, nCount, nMode)); }

    internal static unsafe int SliderButton_CanBeStretched(CMFCToolBarSliderButton* e) { return 1; }

    internal static unsafe int SliderButton_HaveHotBorder(CMFCToolBarSliderButton* e) { return 0; }
}
