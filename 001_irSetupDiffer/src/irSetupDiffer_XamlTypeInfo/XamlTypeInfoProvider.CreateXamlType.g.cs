namespace irSetupDiffer.irSetupDiffer_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type userType = _typeTable[typeIndex];

            switch(typeIndex)
            {
            case 0: //global::Microsoft.UI.Xaml.Controls.XamlControlsResources
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                    ((XamlUserType)xamlType).Activator = Activate_0_XamlControlsResources;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_0_XamlControlsResources;
                    ((XamlUserType)xamlType).DictionaryAdd = MapAdd_0_XamlControlsResources;
                    ((XamlUserType)xamlType).AddMemberName("UseCompactResources");
                }
                break;

            case 1: //global::Microsoft.UI.Xaml.ResourceDictionary
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 2: //global::System.Uri
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 3: //global::Microsoft.UI.Xaml.Controls.UserControl
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 4: //global::irSetupDiffer.LoadControl
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    ((XamlUserType)xamlType).Activator = Activate_4_LoadControl;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_4_LoadControl;
                    ((XamlUserType)xamlType).AddMemberName("Car");
                    ((XamlUserType)xamlType).AddMemberName("ViewModel");
                    ((XamlUserType)xamlType).AddMemberName("Label");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 5: //global::irSetupDiffer.CarSetupViewModel
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("irSetupDiffer.Core.CarSetupViewModelCore"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_5_CarSetupViewModel;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 6: //global::irSetupDiffer.Core.CarSetupInfo
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_6_CarSetupInfo;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 7: //global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_7_ObservableObject;
                }
                break;

            case 8: //global::irSetupDiffer.Core.CarSetupViewModelCore
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_8_CarSetupViewModelCore;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 9: //global::Microsoft.UI.Xaml.Application
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 10: //global::WinUIEx.WindowEx
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Window"));
                    ((XamlUserType)xamlType).Activator = Activate_10_WindowEx;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_10_WindowEx;
                    ((XamlUserType)xamlType).SetContentPropertyName("WinUIEx.WindowEx.WindowContent");
                    ((XamlUserType)xamlType).AddMemberName("WindowContent");
                    ((XamlUserType)xamlType).AddMemberName("Width");
                    ((XamlUserType)xamlType).AddMemberName("Height");
                    ((XamlUserType)xamlType).AddMemberName("MinWidth");
                    ((XamlUserType)xamlType).AddMemberName("MinHeight");
                    ((XamlUserType)xamlType).AddMemberName("PersistenceId");
                    ((XamlUserType)xamlType).AddMemberName("AppWindow");
                    ((XamlUserType)xamlType).AddMemberName("TaskBarIcon");
                    ((XamlUserType)xamlType).AddMemberName("Title");
                    ((XamlUserType)xamlType).AddMemberName("IsTitleBarVisible");
                    ((XamlUserType)xamlType).AddMemberName("IsMinimizable");
                    ((XamlUserType)xamlType).AddMemberName("IsMaximizable");
                    ((XamlUserType)xamlType).AddMemberName("IsResizable");
                    ((XamlUserType)xamlType).AddMemberName("IsVisibleInTray");
                    ((XamlUserType)xamlType).AddMemberName("WindowState");
                    ((XamlUserType)xamlType).AddMemberName("IsShownInSwitchers");
                    ((XamlUserType)xamlType).AddMemberName("IsAlwaysOnTop");
                    ((XamlUserType)xamlType).AddMemberName("Presenter");
                    ((XamlUserType)xamlType).AddMemberName("PresenterKind");
                    ((XamlUserType)xamlType).AddMemberName("MaxWidth");
                    ((XamlUserType)xamlType).AddMemberName("MaxHeight");
                    ((XamlUserType)xamlType).AddMemberName("Backdrop");
                }
                break;

            case 11: //global::Microsoft.UI.Xaml.UIElement
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 12: //global::Microsoft.UI.Xaml.FrameworkElement
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 13: //global::Microsoft.UI.Windowing.AppWindow
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_13_AppWindow;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 14: //global::WinUIEx.Icon
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_14_Icon;
                    ((XamlUserType)xamlType).CreateFromStringMethod = global::WinUIEx.Icon.FromFile;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 15: //global::WinUIEx.WindowState
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_15_WindowState;
                    ((XamlUserType)xamlType).AddEnumValue("Normal", global::WinUIEx.WindowState.Normal);
                    ((XamlUserType)xamlType).AddEnumValue("Minimized", global::WinUIEx.WindowState.Minimized);
                    ((XamlUserType)xamlType).AddEnumValue("Maximized", global::WinUIEx.WindowState.Maximized);
                }
                break;

            case 16: //global::System.Enum
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_16_Enum;
                }
                break;

            case 17: //global::System.ValueType
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_17_ValueType;
                }
                break;

            case 18: //global::Microsoft.UI.Windowing.AppWindowPresenter
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_18_AppWindowPresenter;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 19: //global::Microsoft.UI.Windowing.AppWindowPresenterKind
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_19_AppWindowPresenterKind;
                    ((XamlUserType)xamlType).AddEnumValue("Default", global::Microsoft.UI.Windowing.AppWindowPresenterKind.Default);
                    ((XamlUserType)xamlType).AddEnumValue("CompactOverlay", global::Microsoft.UI.Windowing.AppWindowPresenterKind.CompactOverlay);
                    ((XamlUserType)xamlType).AddEnumValue("FullScreen", global::Microsoft.UI.Windowing.AppWindowPresenterKind.FullScreen);
                    ((XamlUserType)xamlType).AddEnumValue("Overlapped", global::Microsoft.UI.Windowing.AppWindowPresenterKind.Overlapped);
                }
                break;

            case 20: //global::Microsoft.UI.Xaml.Media.SystemBackdrop
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_20_SystemBackdrop;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 21: //global::Microsoft.UI.Xaml.Media.MicaBackdrop
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Media.SystemBackdrop"));
                    ((XamlUserType)xamlType).Activator = Activate_21_MicaBackdrop;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_21_MicaBackdrop;
                    ((XamlUserType)xamlType).AddMemberName("Kind");
                }
                break;

            case 22: //global::Microsoft.UI.Xaml.DependencyObject
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 23: //global::Microsoft.UI.Composition.SystemBackdrops.MicaKind
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_23_MicaKind;
                    ((XamlUserType)xamlType).AddEnumValue("Base", global::Microsoft.UI.Composition.SystemBackdrops.MicaKind.Base);
                    ((XamlUserType)xamlType).AddEnumValue("BaseAlt", global::Microsoft.UI.Composition.SystemBackdrops.MicaKind.BaseAlt);
                }
                break;

            case 24: //global::irSetupDiffer.MainWindow
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("WinUIEx.WindowEx"));
                    ((XamlUserType)xamlType).Activator = Activate_24_MainWindow;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_24_MainWindow;
                    ((XamlUserType)xamlType).SetContentPropertyName("WinUIEx.WindowEx.WindowContent");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 25: //global::Microsoft.UI.Xaml.Thickness
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_25_Thickness;
                    ((XamlUserType)xamlType).AddMemberName("Left");
                    ((XamlUserType)xamlType).AddMemberName("Top");
                    ((XamlUserType)xamlType).AddMemberName("Right");
                    ((XamlUserType)xamlType).AddMemberName("Bottom");
                }
                break;

            case 26: //global::Microsoft.UI.Xaml.CornerRadius
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_26_CornerRadius;
                    ((XamlUserType)xamlType).AddMemberName("TopLeft");
                    ((XamlUserType)xamlType).AddMemberName("TopRight");
                    ((XamlUserType)xamlType).AddMemberName("BottomRight");
                    ((XamlUserType)xamlType).AddMemberName("BottomLeft");
                }
                break;

            case 27: //global::irSetupDiffer.BoolToColorConverter
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).Activator = Activate_27_BoolToColorConverter;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_27_BoolToColorConverter;
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 28: //global::irSetupDiffer.BoolToVisibilityConverter
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).Activator = Activate_28_BoolToVisibilityConverter;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_28_BoolToVisibilityConverter;
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 29: //global::irSetupDiffer.IntGreaterThanZeroToVisibilityConverter
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).Activator = Activate_29_IntGreaterThanZeroToVisibilityConverter;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_29_IntGreaterThanZeroToVisibilityConverter;
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 30: //global::CommunityToolkit.WinUI.UI.Controls.DataGrid
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    ((XamlUserType)xamlType).Activator = Activate_30_DataGrid;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_30_DataGrid;
                    ((XamlUserType)xamlType).AddMemberName("AutoGenerateColumns");
                    ((XamlUserType)xamlType).AddMemberName("GridLinesVisibility");
                    ((XamlUserType)xamlType).AddMemberName("ItemsSource");
                    ((XamlUserType)xamlType).AddMemberName("Columns");
                    ((XamlUserType)xamlType).AddMemberName("AlternatingRowBackground");
                    ((XamlUserType)xamlType).AddMemberName("AlternatingRowForeground");
                    ((XamlUserType)xamlType).AddMemberName("AreRowDetailsFrozen");
                    ((XamlUserType)xamlType).AddMemberName("AreRowGroupHeadersFrozen");
                    ((XamlUserType)xamlType).AddMemberName("CanUserReorderColumns");
                    ((XamlUserType)xamlType).AddMemberName("CanUserResizeColumns");
                    ((XamlUserType)xamlType).AddMemberName("CanUserSortColumns");
                    ((XamlUserType)xamlType).AddMemberName("CellStyle");
                    ((XamlUserType)xamlType).AddMemberName("ClipboardCopyMode");
                    ((XamlUserType)xamlType).AddMemberName("ColumnHeaderHeight");
                    ((XamlUserType)xamlType).AddMemberName("ColumnHeaderStyle");
                    ((XamlUserType)xamlType).AddMemberName("ColumnWidth");
                    ((XamlUserType)xamlType).AddMemberName("DataFetchSize");
                    ((XamlUserType)xamlType).AddMemberName("DragIndicatorStyle");
                    ((XamlUserType)xamlType).AddMemberName("DropLocationIndicatorStyle");
                    ((XamlUserType)xamlType).AddMemberName("FrozenColumnCount");
                    ((XamlUserType)xamlType).AddMemberName("HeadersVisibility");
                    ((XamlUserType)xamlType).AddMemberName("HorizontalGridLinesBrush");
                    ((XamlUserType)xamlType).AddMemberName("HorizontalScrollBarVisibility");
                    ((XamlUserType)xamlType).AddMemberName("IsReadOnly");
                    ((XamlUserType)xamlType).AddMemberName("IsValid");
                    ((XamlUserType)xamlType).AddMemberName("IncrementalLoadingThreshold");
                    ((XamlUserType)xamlType).AddMemberName("IncrementalLoadingTrigger");
                    ((XamlUserType)xamlType).AddMemberName("MaxColumnWidth");
                    ((XamlUserType)xamlType).AddMemberName("MinColumnWidth");
                    ((XamlUserType)xamlType).AddMemberName("RowBackground");
                    ((XamlUserType)xamlType).AddMemberName("RowDetailsTemplate");
                    ((XamlUserType)xamlType).AddMemberName("RowDetailsVisibilityMode");
                    ((XamlUserType)xamlType).AddMemberName("RowForeground");
                    ((XamlUserType)xamlType).AddMemberName("RowHeight");
                    ((XamlUserType)xamlType).AddMemberName("RowHeaderWidth");
                    ((XamlUserType)xamlType).AddMemberName("RowHeaderStyle");
                    ((XamlUserType)xamlType).AddMemberName("RowStyle");
                    ((XamlUserType)xamlType).AddMemberName("SelectionMode");
                    ((XamlUserType)xamlType).AddMemberName("SelectedIndex");
                    ((XamlUserType)xamlType).AddMemberName("SelectedItem");
                    ((XamlUserType)xamlType).AddMemberName("VerticalGridLinesBrush");
                    ((XamlUserType)xamlType).AddMemberName("VerticalScrollBarVisibility");
                    ((XamlUserType)xamlType).AddMemberName("CurrentColumn");
                    ((XamlUserType)xamlType).AddMemberName("RowGroupHeaderPropertyNameAlternative");
                    ((XamlUserType)xamlType).AddMemberName("RowGroupHeaderStyles");
                    ((XamlUserType)xamlType).AddMemberName("SelectedItems");
                }
                break;

            case 31: //global::Microsoft.UI.Xaml.Controls.Control
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 32: //global::CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_32_DataGridGridLinesVisibility;
                    ((XamlUserType)xamlType).AddEnumValue("None", global::CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility.None);
                    ((XamlUserType)xamlType).AddEnumValue("Horizontal", global::CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility.Horizontal);
                    ((XamlUserType)xamlType).AddEnumValue("Vertical", global::CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility.Vertical);
                    ((XamlUserType)xamlType).AddEnumValue("All", global::CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility.All);
                }
                break;

            case 33: //global::System.Collections.IEnumerable
                {
                    xamlType = new XamlUserType(this, typeName, userType, null);
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_33_IEnumerable;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 34: //global::System.Collections.ObjectModel.ObservableCollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<CommunityToolkit.WinUI.UI.Controls.DataGridColumn>"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_34_ObservableCollection;
                    ((XamlUserType)xamlType).CollectionAdd = VectorAdd_34_ObservableCollection;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 35: //global::System.Collections.ObjectModel.Collection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).Activator = Activate_35_Collection;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_35_Collection;
                    ((XamlUserType)xamlType).CollectionAdd = VectorAdd_35_Collection;
                }
                break;

            case 36: //global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_36_DataGridColumn;
                    ((XamlUserType)xamlType).AddMemberName("ActualWidth");
                    ((XamlUserType)xamlType).AddMemberName("CanUserReorder");
                    ((XamlUserType)xamlType).AddMemberName("CanUserResize");
                    ((XamlUserType)xamlType).AddMemberName("CanUserSort");
                    ((XamlUserType)xamlType).AddMemberName("CellStyle");
                    ((XamlUserType)xamlType).AddMemberName("ClipboardContentBinding");
                    ((XamlUserType)xamlType).AddMemberName("DisplayIndex");
                    ((XamlUserType)xamlType).AddMemberName("DragIndicatorStyle");
                    ((XamlUserType)xamlType).AddMemberName("HeaderStyle");
                    ((XamlUserType)xamlType).AddMemberName("Header");
                    ((XamlUserType)xamlType).AddMemberName("IsAutoGenerated");
                    ((XamlUserType)xamlType).AddMemberName("IsFrozen");
                    ((XamlUserType)xamlType).AddMemberName("IsReadOnly");
                    ((XamlUserType)xamlType).AddMemberName("MaxWidth");
                    ((XamlUserType)xamlType).AddMemberName("MinWidth");
                    ((XamlUserType)xamlType).AddMemberName("SortDirection");
                    ((XamlUserType)xamlType).AddMemberName("Tag");
                    ((XamlUserType)xamlType).AddMemberName("Visibility");
                    ((XamlUserType)xamlType).AddMemberName("Width");
                }
                break;

            case 37: //global::Microsoft.UI.Xaml.Style
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 38: //global::System.Collections.IList
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 39: //global::Microsoft.UI.Xaml.Media.Brush
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 40: //global::CommunityToolkit.WinUI.UI.Controls.DataGridRowGroupHeaderStyleCollection
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 41: //global::System.Nullable<global::CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection>
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    ((XamlUserType)xamlType).SetBoxedType(GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection"));
                    ((XamlUserType)xamlType).BoxInstance = ((XamlUserType)xamlType).BoxType<global::CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection>;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_41_Nullable;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 42: //global::CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_42_DataGridSortDirection;
                    ((XamlUserType)xamlType).AddEnumValue("Ascending", global::CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection.Ascending);
                    ((XamlUserType)xamlType).AddEnumValue("Descending", global::CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection.Descending);
                }
                break;

            case 43: //global::System.Object
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 44: //global::CommunityToolkit.WinUI.UI.Controls.DataGridLength
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_44_DataGridLength;
                    ((XamlUserType)xamlType).CreateFromStringMethod = (string x) => { return global::CommunityToolkit.WinUI.UI.Controls.DataGridLength.ConvertFromString(x); };
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 45: //global::System.String
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 46: //global::CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_46_DataGridClipboardCopyMode;
                    ((XamlUserType)xamlType).AddEnumValue("None", global::CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode.None);
                    ((XamlUserType)xamlType).AddEnumValue("ExcludeHeader", global::CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode.ExcludeHeader);
                    ((XamlUserType)xamlType).AddEnumValue("IncludeHeader", global::CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode.IncludeHeader);
                }
                break;

            case 47: //global::CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_47_DataGridHeadersVisibility;
                    ((XamlUserType)xamlType).AddEnumValue("None", global::CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility.None);
                    ((XamlUserType)xamlType).AddEnumValue("Column", global::CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility.Column);
                    ((XamlUserType)xamlType).AddEnumValue("Row", global::CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility.Row);
                    ((XamlUserType)xamlType).AddEnumValue("All", global::CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility.All);
                }
                break;

            case 48:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 49:
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 50: //global::System.Double
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 51: //global::CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_51_DataGridRowDetailsVisibilityMode;
                    ((XamlUserType)xamlType).AddEnumValue("VisibleWhenSelected", global::CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode.VisibleWhenSelected);
                    ((XamlUserType)xamlType).AddEnumValue("Visible", global::CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode.Visible);
                    ((XamlUserType)xamlType).AddEnumValue("Collapsed", global::CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode.Collapsed);
                }
                break;

            case 52: //global::CommunityToolkit.WinUI.UI.Controls.DataGridSelectionMode
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_52_DataGridSelectionMode;
                    ((XamlUserType)xamlType).AddEnumValue("Extended", global::CommunityToolkit.WinUI.UI.Controls.DataGridSelectionMode.Extended);
                    ((XamlUserType)xamlType).AddEnumValue("Single", global::CommunityToolkit.WinUI.UI.Controls.DataGridSelectionMode.Single);
                }
                break;

            case 53: //global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Style>
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Style>"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_53_ObservableCollection;
                    ((XamlUserType)xamlType).CollectionAdd = VectorAdd_53_ObservableCollection;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 54: //global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Style>
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).Activator = Activate_54_Collection;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_54_Collection;
                    ((XamlUserType)xamlType).CollectionAdd = VectorAdd_54_Collection;
                }
                break;

            case 55: //global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>
                {
                    xamlType = new XamlUserType(this, typeName, userType, null);
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_55_IList;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 56: //global::CommunityToolkit.WinUI.UI.Controls.DataGridTextColumn
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridBoundColumn"));
                    ((XamlUserType)xamlType).Activator = Activate_56_DataGridTextColumn;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_56_DataGridTextColumn;
                    ((XamlUserType)xamlType).AddMemberName("FontFamily");
                    ((XamlUserType)xamlType).AddMemberName("FontSize");
                    ((XamlUserType)xamlType).AddMemberName("FontStyle");
                    ((XamlUserType)xamlType).AddMemberName("FontWeight");
                    ((XamlUserType)xamlType).AddMemberName("Foreground");
                }
                break;

            case 57: //global::CommunityToolkit.WinUI.UI.Controls.DataGridBoundColumn
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_57_DataGridBoundColumn;
                    ((XamlUserType)xamlType).AddMemberName("Binding");
                    ((XamlUserType)xamlType).AddMemberName("ClipboardContentBinding");
                    ((XamlUserType)xamlType).AddMemberName("EditingElementStyle");
                    ((XamlUserType)xamlType).AddMemberName("ElementStyle");
                }
                break;

            case 58: //global::Microsoft.UI.Xaml.Data.Binding
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 59: //global::Windows.UI.Text.FontStyle
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_59_FontStyle;
                    ((XamlUserType)xamlType).AddEnumValue("Normal", global::Windows.UI.Text.FontStyle.Normal);
                    ((XamlUserType)xamlType).AddEnumValue("Oblique", global::Windows.UI.Text.FontStyle.Oblique);
                    ((XamlUserType)xamlType).AddEnumValue("Italic", global::Windows.UI.Text.FontStyle.Italic);
                }
                break;

            case 60: //global::Windows.UI.Text.FontWeight
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_60_FontWeight;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 61: //global::irSetupDiffer.Views.CarSetupPage
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    ((XamlUserType)xamlType).Activator = Activate_61_CarSetupPage;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_61_CarSetupPage;
                    ((XamlUserType)xamlType).AddMemberName("ViewModel");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 62: //global::Microsoft.UI.Xaml.Controls.Page
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 63: //global::irSetupDiffer.Views.ListDetailsDetailControl
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    ((XamlUserType)xamlType).Activator = Activate_63_ListDetailsDetailControl;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_63_ListDetailsDetailControl;
                    ((XamlUserType)xamlType).AddMemberName("ListDetailsMenuItem");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 64: //global::irSetupDiffer.Core.SampleOrder
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_64_SampleOrder;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 65: //global::irSetupDiffer.Behaviors.NavigationViewHeaderBehavior
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.NavigationView>"));
                    ((XamlUserType)xamlType).Activator = Activate_65_NavigationViewHeaderBehavior;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_65_NavigationViewHeaderBehavior;
                    ((XamlUserType)xamlType).AddMemberName("DefaultHeaderTemplate");
                    ((XamlUserType)xamlType).AddMemberName("DefaultHeader");
                    ((XamlUserType)xamlType).AddMemberName("HeaderMode");
                    ((XamlUserType)xamlType).AddMemberName("HeaderContext");
                    ((XamlUserType)xamlType).AddMemberName("HeaderTemplate");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 66: //global::Microsoft.Xaml.Interactivity.Behavior<global::Microsoft.UI.Xaml.Controls.NavigationView>
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_66_Behavior;
                    ((XamlUserType)xamlType).AddMemberName("AssociatedObject");
                }
                break;

            case 67: //global::Microsoft.Xaml.Interactivity.Behavior
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_67_Behavior;
                }
                break;

            case 68: //global::Microsoft.UI.Xaml.Controls.NavigationView
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    ((XamlUserType)xamlType).Activator = Activate_68_NavigationView;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_68_NavigationView;
                    ((XamlUserType)xamlType).AddMemberName("IsBackButtonVisible");
                    ((XamlUserType)xamlType).AddMemberName("IsBackEnabled");
                    ((XamlUserType)xamlType).AddMemberName("SelectedItem");
                    ((XamlUserType)xamlType).AddMemberName("OpenPaneLength");
                    ((XamlUserType)xamlType).AddMemberName("IsPaneOpen");
                    ((XamlUserType)xamlType).AddMemberName("IsSettingsVisible");
                    ((XamlUserType)xamlType).AddMemberName("ExpandedModeThresholdWidth");
                    ((XamlUserType)xamlType).AddMemberName("Header");
                    ((XamlUserType)xamlType).AddMemberName("MenuItems");
                    ((XamlUserType)xamlType).AddMemberName("HeaderTemplate");
                    ((XamlUserType)xamlType).AddMemberName("AlwaysShowHeader");
                    ((XamlUserType)xamlType).AddMemberName("AutoSuggestBox");
                    ((XamlUserType)xamlType).AddMemberName("CompactModeThresholdWidth");
                    ((XamlUserType)xamlType).AddMemberName("CompactPaneLength");
                    ((XamlUserType)xamlType).AddMemberName("ContentOverlay");
                    ((XamlUserType)xamlType).AddMemberName("DisplayMode");
                    ((XamlUserType)xamlType).AddMemberName("FooterMenuItems");
                    ((XamlUserType)xamlType).AddMemberName("FooterMenuItemsSource");
                    ((XamlUserType)xamlType).AddMemberName("IsPaneToggleButtonVisible");
                    ((XamlUserType)xamlType).AddMemberName("IsPaneVisible");
                    ((XamlUserType)xamlType).AddMemberName("IsTitleBarAutoPaddingEnabled");
                    ((XamlUserType)xamlType).AddMemberName("MenuItemContainerStyle");
                    ((XamlUserType)xamlType).AddMemberName("MenuItemContainerStyleSelector");
                    ((XamlUserType)xamlType).AddMemberName("MenuItemTemplate");
                    ((XamlUserType)xamlType).AddMemberName("MenuItemTemplateSelector");
                    ((XamlUserType)xamlType).AddMemberName("MenuItemsSource");
                    ((XamlUserType)xamlType).AddMemberName("OverflowLabelMode");
                    ((XamlUserType)xamlType).AddMemberName("PaneCustomContent");
                    ((XamlUserType)xamlType).AddMemberName("PaneDisplayMode");
                    ((XamlUserType)xamlType).AddMemberName("PaneFooter");
                    ((XamlUserType)xamlType).AddMemberName("PaneHeader");
                    ((XamlUserType)xamlType).AddMemberName("PaneTitle");
                    ((XamlUserType)xamlType).AddMemberName("PaneToggleButtonStyle");
                    ((XamlUserType)xamlType).AddMemberName("SelectionFollowsFocus");
                    ((XamlUserType)xamlType).AddMemberName("SettingsItem");
                    ((XamlUserType)xamlType).AddMemberName("ShoulderNavigationEnabled");
                    ((XamlUserType)xamlType).AddMemberName("TemplateSettings");
                }
                break;

            case 69: //global::Microsoft.UI.Xaml.Controls.ContentControl
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 70: //global::irSetupDiffer.Behaviors.NavigationViewHeaderMode
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_70_NavigationViewHeaderMode;
                    ((XamlUserType)xamlType).AddEnumValue("Always", irSetupDiffer.Behaviors.NavigationViewHeaderMode.Always);
                    ((XamlUserType)xamlType).AddEnumValue("Never", irSetupDiffer.Behaviors.NavigationViewHeaderMode.Never);
                    ((XamlUserType)xamlType).AddEnumValue("Minimal", irSetupDiffer.Behaviors.NavigationViewHeaderMode.Minimal);
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 71: //global::CommunityToolkit.WinUI.UI.Controls.ListDetailsView
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsControl"));
                    ((XamlUserType)xamlType).Activator = Activate_71_ListDetailsView;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_71_ListDetailsView;
                    ((XamlUserType)xamlType).AddMemberName("BackButtonBehavior");
                    ((XamlUserType)xamlType).AddMemberName("DetailsTemplate");
                    ((XamlUserType)xamlType).AddMemberName("ListHeaderTemplate");
                    ((XamlUserType)xamlType).AddMemberName("NoSelectionContentTemplate");
                    ((XamlUserType)xamlType).AddMemberName("SelectedItem");
                    ((XamlUserType)xamlType).AddMemberName("SelectedIndex");
                    ((XamlUserType)xamlType).AddMemberName("DetailsContentTemplateSelector");
                    ((XamlUserType)xamlType).AddMemberName("ListPaneItemTemplateSelector");
                    ((XamlUserType)xamlType).AddMemberName("DetailsPaneBackground");
                    ((XamlUserType)xamlType).AddMemberName("ListPaneBackground");
                    ((XamlUserType)xamlType).AddMemberName("ListHeader");
                    ((XamlUserType)xamlType).AddMemberName("ListPaneEmptyContent");
                    ((XamlUserType)xamlType).AddMemberName("ListPaneEmptyContentTemplate");
                    ((XamlUserType)xamlType).AddMemberName("DetailsHeader");
                    ((XamlUserType)xamlType).AddMemberName("DetailsHeaderTemplate");
                    ((XamlUserType)xamlType).AddMemberName("ListPaneWidth");
                    ((XamlUserType)xamlType).AddMemberName("NoSelectionContent");
                    ((XamlUserType)xamlType).AddMemberName("ViewState");
                    ((XamlUserType)xamlType).AddMemberName("ListCommandBar");
                    ((XamlUserType)xamlType).AddMemberName("DetailsCommandBar");
                    ((XamlUserType)xamlType).AddMemberName("CompactModeThresholdWidth");
                    ((XamlUserType)xamlType).AddMemberName("MapDetails");
                }
                break;

            case 72: //global::Microsoft.UI.Xaml.Controls.ItemsControl
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 73: //global::CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_73_BackButtonBehavior;
                    ((XamlUserType)xamlType).AddEnumValue("Automatic", global::CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior.Automatic);
                    ((XamlUserType)xamlType).AddEnumValue("Inline", global::CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior.Inline);
                    ((XamlUserType)xamlType).AddEnumValue("System", global::CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior.System);
                    ((XamlUserType)xamlType).AddEnumValue("Manual", global::CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior.Manual);
                }
                break;

            case 74: //global::Microsoft.UI.Xaml.DataTemplateSelector
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 75: //global::CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_75_ListDetailsViewState;
                    ((XamlUserType)xamlType).AddEnumValue("List", global::CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState.List);
                    ((XamlUserType)xamlType).AddEnumValue("Details", global::CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState.Details);
                    ((XamlUserType)xamlType).AddEnumValue("Both", global::CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState.Both);
                }
                break;

            case 76: //global::Microsoft.UI.Xaml.Controls.CommandBar
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 77: //global::System.Func<global::Microsoft.UI.Xaml.DependencyObject,global::Microsoft.UI.Xaml.DependencyObject>
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_77_Func;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 78: //global::System.MulticastDelegate
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Delegate"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_78_MulticastDelegate;
                }
                break;

            case 79: //global::System.Delegate
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_79_Delegate;
                }
                break;

            case 80: //global::irSetupDiffer.Views.ListDetailsPage
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    ((XamlUserType)xamlType).Activator = Activate_80_ListDetailsPage;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_80_ListDetailsPage;
                    ((XamlUserType)xamlType).AddMemberName("ViewModel");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 81: //global::irSetupDiffer.Contracts.ViewModels.ListDetailsViewModel
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_81_ListDetailsViewModel;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 82: //global::CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_82_ObservableRecipient;
                }
                break;

            case 83: //global::irSetupDiffer.EnumToBooleanConverter
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).Activator = Activate_83_EnumToBooleanConverter;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_83_EnumToBooleanConverter;
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 84: //global::irSetupDiffer.Views.SettingsPage
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    ((XamlUserType)xamlType).Activator = Activate_84_SettingsPage;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_84_SettingsPage;
                    ((XamlUserType)xamlType).AddMemberName("ViewModel");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 85: //global::irSetupDiffer.Contracts.ViewModels.SettingsViewModel
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_85_SettingsViewModel;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 86: //global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_86_NavigationViewBackButtonVisible;
                    ((XamlUserType)xamlType).AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                    ((XamlUserType)xamlType).AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                    ((XamlUserType)xamlType).AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                }
                break;

            case 87: //global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase>
                {
                    xamlType = new XamlUserType(this, typeName, userType, null);
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_87_IList;
                    ((XamlUserType)xamlType).CollectionAdd = VectorAdd_87_IList;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 88: //global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 89: //global::Microsoft.UI.Xaml.Automation.AutomationProperties
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 90: //global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_90_NavigationViewDisplayMode;
                    ((XamlUserType)xamlType).AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                    ((XamlUserType)xamlType).AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                    ((XamlUserType)xamlType).AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                }
                break;

            case 91: //global::Microsoft.UI.Xaml.DataTemplate
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 92: //global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_92_NavigationViewOverflowLabelMode;
                    ((XamlUserType)xamlType).AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                    ((XamlUserType)xamlType).AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                }
                break;

            case 93: //global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_93_NavigationViewPaneDisplayMode;
                    ((XamlUserType)xamlType).AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                    ((XamlUserType)xamlType).AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                    ((XamlUserType)xamlType).AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                    ((XamlUserType)xamlType).AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                    ((XamlUserType)xamlType).AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                }
                break;

            case 94: //global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_94_NavigationViewSelectionFollowsFocus;
                    ((XamlUserType)xamlType).AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                    ((XamlUserType)xamlType).AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                }
                break;

            case 95: //global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_95_NavigationViewShoulderNavigationEnabled;
                    ((XamlUserType)xamlType).AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                    ((XamlUserType)xamlType).AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                    ((XamlUserType)xamlType).AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                }
                break;

            case 96: //global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_96_NavigationViewTemplateSettings;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 97: //global::Microsoft.Xaml.Interactivity.Interaction
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_97_Interaction;
                    ((XamlUserType)xamlType).AddMemberName("Behaviors");
                }
                break;

            case 98: //global::Microsoft.Xaml.Interactivity.BehaviorCollection
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_98_BehaviorCollection;
                    ((XamlUserType)xamlType).CollectionAdd = VectorAdd_98_BehaviorCollection;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 99: //global::Microsoft.UI.Xaml.DependencyObjectCollection
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 100: //global::Microsoft.UI.Xaml.Controls.NavigationViewItem
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    ((XamlUserType)xamlType).Activator = Activate_100_NavigationViewItem;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_100_NavigationViewItem;
                    ((XamlUserType)xamlType).AddMemberName("Icon");
                    ((XamlUserType)xamlType).AddMemberName("CompactPaneLength");
                    ((XamlUserType)xamlType).AddMemberName("HasUnrealizedChildren");
                    ((XamlUserType)xamlType).AddMemberName("InfoBadge");
                    ((XamlUserType)xamlType).AddMemberName("IsChildSelected");
                    ((XamlUserType)xamlType).AddMemberName("IsExpanded");
                    ((XamlUserType)xamlType).AddMemberName("MenuItems");
                    ((XamlUserType)xamlType).AddMemberName("MenuItemsSource");
                    ((XamlUserType)xamlType).AddMemberName("SelectsOnInvoked");
                }
                break;

            case 101: //global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_101_NavigationViewItemBase;
                    ((XamlUserType)xamlType).AddMemberName("IsSelected");
                }
                break;

            case 102: //global::Microsoft.UI.Xaml.Media.Geometry
                {
                    xamlType = new XamlSystemBaseType(typeName, userType);
                }
                break;

            case 103: //global::Microsoft.UI.Xaml.Controls.InfoBadge
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_103_InfoBadge;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;

            case 104: //global::irSetupDiffer.Services.NavigationHelper
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    ((XamlUserType)xamlType).Activator = Activate_104_NavigationHelper;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_104_NavigationHelper;
                    ((XamlUserType)xamlType).AddMemberName("NavigateTo");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 105: //global::irSetupDiffer.Views.ShellPage
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_105_ShellPage;
                    ((XamlUserType)xamlType).AddMemberName("ViewModel");
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 106: //global::irSetupDiffer.ViewModels.ShellViewModel
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_106_ShellViewModel;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                    ((XamlUserType)xamlType).SetIsLocalType();
                }
                break;

            case 107: //global::Microsoft.UI.Xaml.Controls.TreeViewNode
                {
                    xamlType = new XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    ((XamlUserType)xamlType).Activator = Activate_107_TreeViewNode;
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_107_TreeViewNode;
                    ((XamlUserType)xamlType).AddMemberName("Children");
                    ((XamlUserType)xamlType).AddMemberName("Content");
                    ((XamlUserType)xamlType).AddMemberName("Depth");
                    ((XamlUserType)xamlType).AddMemberName("HasChildren");
                    ((XamlUserType)xamlType).AddMemberName("HasUnrealizedChildren");
                    ((XamlUserType)xamlType).AddMemberName("IsExpanded");
                    ((XamlUserType)xamlType).AddMemberName("Parent");
                    ((XamlUserType)xamlType).SetIsBindable();
                }
                break;

            case 108: //global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>
                {
                    xamlType = new XamlUserType(this, typeName, userType, null);
                    ((XamlUserType)xamlType).StaticInitializer = StaticInitializer_108_IList;
                    ((XamlUserType)xamlType).CollectionAdd = VectorAdd_108_IList;
                    ((XamlUserType)xamlType).SetIsReturnTypeStub();
                }
                break;
            }
            return xamlType;
        }
    }
}
