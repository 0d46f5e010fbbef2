namespace ObleTia.WelnoRex {
    using System;
    
    
    /// <summary>
    /// DXFファイルのバージョンを表す列挙型
    /// </summary>
    public enum DxfFileVersion {
        
        /// <summary>
        /// DXF R13
        /// </summary>
        DxfR13 = 0,
        
        /// <summary>
        /// DXF R14
        /// </summary>
        DxfR14 = 1,
        
        /// <summary>
        /// DXF 2000
        /// </summary>
        Dxf2000 = 2,
        
        /// <summary>
        /// DXF 2004
        /// </summary>
        Dxf2004 = 3,
        
        /// <summary>
        /// DXF 2007
        /// </summary>
        Dxf2007 = 4,
    }
    
    /// <summary>
    /// ファイル形式を指定する列挙型
    /// </summary>
    public enum FileFormat {
        
        /// <summary>
        /// DRAWファイル
        /// </summary>
        Draw = 10,
        
        /// <summary>
        /// TEMPレートファイル
        /// </summary>
        Template = 11,
        
        /// <summary>
        /// DJDRAWファイル
        /// </summary>
        DJDraw = 100,
        
        /// <summary>
        /// DJTEMPレートファイル
        /// </summary>
        DJTemplate = 101,
        
        /// <summary>
        /// DRAW3ファイル
        /// </summary>
        Draw3 = 110,
        
        /// <summary>
        /// TEMP3レートファイル
        /// </summary>
        Template3 = 111,
        
        /// <summary>
        /// DXFファイル
        /// </summary>
        Dxf = 1000,
        
        /// <summary>
        /// DWGファイル
        /// </summary>
        Dwg = 1001,
        
        /// <summary>
        /// JWWファイル
        /// </summary>
        Jww = 1100,
        
        /// <summary>
        /// JWCファイル
        /// </summary>
        Jwc = 1101,
        
        /// <summary>
        /// SFCファイル
        /// </summary>
        Sfc = 1200,
        
        /// <summary>
        /// P21ファイル
        /// </summary>
        P21 = 1201,
        
        /// <summary>
        /// PDFファイル
        /// </summary>
        Pdf = 1300,
        fileFormatCURRENT = 120,
        fileFormatV11 = 121,
    }
    
    /// <summary>
    /// 引き出し線付文字列の縦位置を指定する列挙型
    /// </summary>
    public enum LeadTextVerticalPosition {
        
        /// <summary>
        /// 上
        /// </summary>
        Over = 0,
        
        /// <summary>
        /// 中
        /// </summary>
        Center = 1,
        
        /// <summary>
        /// 下
        /// </summary>
        Under = 2,
    }

    /// <summary>
    /// 印刷縮尺モードを示す列挙型
    /// </summary>
    public enum PrintScaleMode {
        
        /// <summary>
        /// 用紙に合わせて拡大・縮小する
        /// </summary>
        FitToPaper = 0,
        
        /// <summary>
        /// 指定した縮尺で印刷する
        /// </summary>
        Scale = 1,
    }
}
namespace ObleTia.WelnoRex.Command {
    using System;
    
    
    /// <summary>
    /// 点パラメータの入力方法を示すフラグ
    /// </summary>
    [System.FlagsAttribute()]
    public enum ParameterItemTypeFlags {
        
        /// <summary>
        /// 点パラメータの入力方法を示すフラグ
        /// </summary>
        Point = 1,
        
        /// <summary>
        /// Length Flag
        /// </summary>
        Length = 4,
    }
}
