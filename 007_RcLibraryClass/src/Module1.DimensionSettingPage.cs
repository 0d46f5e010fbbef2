internal unsafe partial class Module1
{
    /// <summary>
    /// The page takes 2288 bytes. A constructor exception frees the block through the unwind
    /// helper, and a null allocation returns null.
    /// </summary>
    internal static CObject* CreateDimensionPage()
    {
        CDimensionSettingPage* memory = (CDimensionSettingPage*)@new(2288u);
        bool constructed = false;
        CDimensionSettingPage* page;
        try
        {
            if (memory != null)
            {
                page = ConstructDimensionPage(memory);
            }
            else
            {
                page = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), memory);
            }
        }
        return (CObject*)page;
    }

    internal static CRuntimeClass* GetDimensionSettingRuntimeClass()
    {
        return GetFeatureSettingPageRuntimeClass();
    }

    /// <summary>
    /// This exchanges 18 embedded controls, four combo indexes, six checkboxes and eight
    /// range-checked doubles, with the base page data first.
    /// </summary>
    internal static void ExchangeDimensionSettingData(CDimensionSettingPage* b, CDataExchange* pDX)
    {
        nint page = (nint)b;
        ExchangePropertyPageData((CDJ2PropertyPage*)b, pDX);
        DDX_Control(pDX, 2166, (CWnd*)(page + 164));
        DDX_Control(pDX, 2165, (CWnd*)(page + 248));
        DDX_Control(pDX, 2130, (CWnd*)(page + 392));
        DDX_Control(pDX, 2129, (CWnd*)(page + 480));
        DDX_Control(pDX, 2128, (CWnd*)(page + 624));
        DDX_Control(pDX, 2127, (CWnd*)(page + 712));
        DDX_Control(pDX, 2135, (CWnd*)(page + 856));
        DDX_Control(pDX, 2134, (CWnd*)(page + 944));
        DDX_Control(pDX, 2133, (CWnd*)(page + 1088));
        DDX_Control(pDX, 2131, (CWnd*)(page + 1176));
        DDX_Control(pDX, 2064, (CWnd*)(page + 1320));
        DDX_Control(pDX, 2063, (CWnd*)(page + 1408));
        DDX_Control(pDX, 2124, (CWnd*)(page + 1552));
        DDX_Control(pDX, 2123, (CWnd*)(page + 1636));
        DDX_Control(pDX, 2071, (CWnd*)(page + 1720));
        DDX_Control(pDX, 2125, (CWnd*)(page + 1864));
        DDX_Control(pDX, 2104, (CWnd*)(page + 2008));
        DDX_Control(pDX, 2126, (CWnd*)(page + 2092));
        // IDs 2123 and 2124 are attached as controls above and also exchanged here as combo
        // indexes, into the ints at 2200 and 2204.
        DDX_CBIndex(pDX, 2132, (int*)(page + 2176));
        DDX_CBIndex(pDX, 2123, (int*)(page + 2200));
        DDX_CBIndex(pDX, 2124, (int*)(page + 2204));
        DDX_CBIndex(pDX, 2174, (int*)(page + 2280));
        DDX_Check(pDX, 2136, (int*)(page + 2248));
        DDX_Check(pDX, 2137, (int*)(page + 2252));
        DDX_CBIndex(pDX, 2167, (int*)(page + 2264));
        DDX_Check(pDX, 2168, (int*)(page + 2268));
        DDX_Check(pDX, 2169, (int*)(page + 2272));
        DDX_Check(pDX, 2205, (int*)(page + 2276));
        DDX_Check(pDX, 2170, (int*)(page + 2284));
        // The doubles for 2125 and 2071 allow 0 to 2.5e15 and pass 0 and 0 as the two flag
        // arguments. The mode int at 140 is read at call time.
        ExchangeDoubleValue(pDX, 2125, (double*)(page + 2184), 0.0, 2.5e+15, 0, 0, *(int*)(page + PageMixedValueModeOffset));
        ExchangeDoubleValue(pDX, 2071, (double*)(page + 2192), 0.0, 2.5e+15, 0, 0, *(int*)(page + PageMixedValueModeOffset));
        // The other six doubles allow 0 to 1e15 and pass 1 and 0 as the flag arguments. Each is
        // stored 8 bytes apart from 2208 to 2256.
        ExchangeDoubleValue(pDX, 2063, (double*)(page + 2208), 0.0, 1e+15, 1, 0, *(int*)(page + PageMixedValueModeOffset));
        ExchangeDoubleValue(pDX, 2165, (double*)(page + 2256), 0.0, 1e+15, 1, 0, *(int*)(page + PageMixedValueModeOffset));
        ExchangeDoubleValue(pDX, 2127, (double*)(page + 2232), 0.0, 1e+15, 1, 0, *(int*)(page + PageMixedValueModeOffset));
        ExchangeDoubleValue(pDX, 2131, (double*)(page + 2216), 0.0, 1e+15, 1, 0, *(int*)(page + PageMixedValueModeOffset));
        ExchangeDoubleValue(pDX, 2134, (double*)(page + 2224), 0.0, 1e+15, 1, 0, *(int*)(page + PageMixedValueModeOffset));
        ExchangeDoubleValue(pDX, 2129, (double*)(page + 2240), 0.0, 1e+15, 1, 0, *(int*)(page + PageMixedValueModeOffset));
    }

    internal static AFX_MSGMAP* GetDimensionSettingMessageMap(CDimensionSettingPage* b)
    {
        return GetDimensionSettingBaseMessageMap();
    }
}
