/*
 * Holds a datalog download mode and turns download settings into a LeProt log filter. The static
 * converter sets the filter's section and date range from the mode, and EncodeDate packs each date
 * bound into one 32-bit word. In Raw mode the file extension becomes .dlograw; every other mode
 * uses the base extension.
 */
using System;
using Ixnemex.Communication.LeProt;
using GenericLogSpec = Ixnemex.Comm.LeProt.LeProtLogFilterSpec; // the LeProt log filter (same fields) under its 097 name

namespace Ixnemex.Best.Common.Device;

public class GenericDownloadSettings : DownloadDatalogSettings
{
    private readonly GenericDownloadMode _mode;

    public GenericDownloadSettings(GenericDownloadMode mode)
    {
        _mode = mode;
    }

    public GenericDownloadMode Mode => _mode;

    public override string? Extension => Mode == GenericDownloadMode.Raw ? ".dlograw" : base.Extension;

    /// <summary>
    /// Settings that are null or not of this type are treated as mode All. The filter starts with
    /// sections 0 to 0xFF and zeroed type and reserved fields, which the switch then adjusts.
    /// </summary>
    public static GenericLogSpec DatalogDownloadSettingsToLogSpecConverter(DownloadDatalogSettings? settings)
    {
        var genericSettings = settings as GenericDownloadSettings;
        var mode = genericSettings?.Mode ?? GenericDownloadMode.All;

        var timeZero = new DateTime(2000, 1, 1, 0, 0, 0);
        const byte sectionRawDownload = 0xFE;
        const byte sectionAllDownload = 0xFF;
        var genericLogSpec = new GenericLogSpec
        {
            ucUploadType = 0,
            ulTypeMask = 0,
            ucSectionFrom= 0,
            ulReserved = 0,
            ucSectionTo= sectionAllDownload,
        };
        // Date ranges end at midnight after today, so they include today: LastWeek covers 7 days
        // (today minus 6) and Last30Days covers 30. All leaves both dates at 0.
        switch (mode)
        {
            case GenericDownloadMode.Today:
                genericLogSpec.ulDateFrom = EncodeDate(DateTime.Today);
                genericLogSpec.ulDateTo = EncodeDate(DateTime.Today.AddDays(1));
                break;
            case GenericDownloadMode.LastWeek:
                genericLogSpec.ulDateFrom = EncodeDate(DateTime.Today.AddDays(-6));
                genericLogSpec.ulDateTo = EncodeDate(DateTime.Today.AddDays(1));
                break;
            case GenericDownloadMode.Last30Days:
                genericLogSpec.ulDateFrom = EncodeDate(DateTime.Today.AddDays(-29));
                genericLogSpec.ulDateTo = EncodeDate(DateTime.Today.AddDays(1));
                break;
            case GenericDownloadMode.Raw:
                genericLogSpec.ucSectionFrom = sectionRawDownload;
                genericLogSpec.ucSectionTo = 1;
                genericLogSpec.ulDateFrom = EncodeDate(timeZero);
                genericLogSpec.ulDateTo = EncodeDate(DateTime.Today);
                break;
            case GenericDownloadMode.All:
                genericLogSpec.ulDateFrom = 0;
                genericLogSpec.ulDateTo = 0;
                break;
        }
        return genericLogSpec;
    }

    /// <summary>
    /// Packs the year offset from 2000 (7 bits, shift 25; earlier years become 0), month (4 bits,
    /// shift 21), day (5, 16), hour (5, 11), minute (6, 5) and second (low 5 bits). Example: year
    /// offset 24, month 3, day 15 at midnight gives (24&lt;&lt;25)|(3&lt;&lt;21)|(15&lt;&lt;16) =
    /// 812580864.
    /// </summary>
    public static UInt32 EncodeDate(DateTime dateTime)
    {
        int year = (dateTime.Year >= 2000 ? dateTime.Year - 2000 : 0) & 0x7F ;
        var month = dateTime.Month & 0x0F;
        var day = dateTime.Day & 0x1F;
        var hour = dateTime.Hour & 0x1F;
        var minute = dateTime.Minute & 0x3F;
        var seconds = dateTime.Second & 0x1F;
        return (uint)((year << 25) | (month << 21) | (day << 16) | (hour << 11) | (minute << 5) | seconds );
    }
}
