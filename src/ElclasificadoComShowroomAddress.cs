/*
 * Holds a showroom's postal address and position as plain strings. Each property passes straight
 * through to its hidden field, so no part is parsed, trimmed or checked. Any value, null included,
 * comes back exactly as assigned.
 */
using System.Diagnostics;

namespace Obsalin;

public class ElclasificadoComShowroomAddress
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _pincode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _locality;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _city;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _state;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _latitude;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _longitude;

    /// <summary>
    /// Unlike the other properties, Pincode starts with a capital letter, so code that looks
    /// members up by exact name must use this spelling.
    /// </summary>
    public string Pincode
    {
        get
        {
            return _pincode;
        }
        set
        {
            _pincode = value;
        }
    }

    public string addressLine1
    {
        get
        {
            return _addressLine1;
        }
        set
        {
            _addressLine1 = value;
        }
    }

    public string addressLine2
    {
        get
        {
            return _addressLine2;
        }
        set
        {
            _addressLine2 = value;
        }
    }

    public string locality
    {
        get
        {
            return _locality;
        }
        set
        {
            _locality = value;
        }
    }

    public string city
    {
        get
        {
            return _city;
        }
        set
        {
            _city = value;
        }
    }

    public string state
    {
        get
        {
            return _state;
        }
        set
        {
            _state = value;
        }
    }

    /// <summary>
    /// Latitude and longitude are kept as text rather than numbers. A caller that needs coordinates
    /// must parse them and handle null, empty or malformed values itself, because nothing here
    /// does.
    /// </summary>
    public string latitude
    {
        get
        {
            return _latitude;
        }
        set
        {
            _latitude = value;
        }
    }

    public string longitude
    {
        get
        {
            return _longitude;
        }
        set
        {
            _longitude = value;
        }
    }
}
