/*
 * Describes one profile image as four independent values with no checks on any of them. An unset
 * url therefore stays null, and an unset height or id stays 0.
 */
using System.Diagnostics;

namespace Obsalin;

public class ElclasificadoComUserImages
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _externalId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _height;

    /// <summary>
    /// Declared as long, wider than the int id in ElclasificadoComUserData, so image ids beyond the
    /// int range still fit here.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _id;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _url;

    public string external_id
    {
        get
        {
            return _externalId;
        }
        set
        {
            _externalId = value;
        }
    }

    public int height
    {
        get
        {
            return _height;
        }
        set
        {
            _height = value;
        }
    }

    public long id
    {
        get
        {
            return _id;
        }
        set
        {
            _id = value;
        }
    }

    public string url
    {
        get
        {
            return _url;
        }
        set
        {
            _url = value;
        }
    }
}
