/*
 * Holds one seller profile record as plain mutable state. Every public property reads and writes
 * its own private field with no validation, conversion or side effects, so whatever a caller
 * assigns, null included, comes back unchanged. The images and showroom_address properties link to
 * ElclasificadoComUserImages and ElclasificadoComShowroomAddress objects. Those objects are stored
 * by reference, not copied.
 */
using System.Diagnostics;

namespace Obsalin;

public class ElclasificadoComUserData
{
    /// <summary>
    /// The backing fields are hidden from the debugger's variable view, so inspecting an instance
    /// shows only the properties. Each field is read and written solely through its matching
    /// property below.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _about;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _anonymous;

    /// <summary>
    /// Like every bool here, this starts as false, so a flag that was never set reads the same as
    /// an explicit false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _hasPhone;

    /// <summary>
    /// Defaults to 0 when never assigned, so a 0 cannot be told apart from a missing id.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _id;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ElclasificadoComUserImages[] _images;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBanned;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBusiness;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isPhoneVisible;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _lang;

    /// <summary>
    /// Typed as object, so it has no fixed shape, and a reader must check its runtime type before
    /// using it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object _locations;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _name;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _nameProvided;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phone;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ElclasificadoComShowroomAddress _showroomAddress;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _verificationStatus;

    public string about
    {
        get
        {
            return _about;
        }
        set
        {
            _about = value;
        }
    }

    public bool anonymous
    {
        get
        {
            return _anonymous;
        }
        set
        {
            _anonymous = value;
        }
    }

    public bool has_phone
    {
        get
        {
            return _hasPhone;
        }
        set
        {
            _hasPhone = value;
        }
    }

    /// <summary>
    /// The snake_case property names carry no renaming attribute. Any serializer that binds by
    /// property name sees exactly these spellings, so renaming one changes what it binds to.
    /// </summary>
    public int id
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

    /// <summary>
    /// May be null or empty. The getter returns the stored array instance itself, so edits to its
    /// elements are visible through this object.
    /// </summary>
    public ElclasificadoComUserImages[] images
    {
        get
        {
            return _images;
        }
        set
        {
            _images = value;
        }
    }

    public bool is_banned
    {
        get
        {
            return _isBanned;
        }
        set
        {
            _isBanned = value;
        }
    }

    public bool is_business
    {
        get
        {
            return _isBusiness;
        }
        set
        {
            _isBusiness = value;
        }
    }

    /// <summary>
    /// Nothing here ties has_phone, is_phone_visible and phone together, so a true flag alongside a
    /// null phone is accepted as is.
    /// </summary>
    public bool is_phone_visible
    {
        get
        {
            return _isPhoneVisible;
        }
        set
        {
            _isPhoneVisible = value;
        }
    }

    public string lang
    {
        get
        {
            return _lang;
        }
        set
        {
            _lang = value;
        }
    }

    public object locations
    {
        get
        {
            return _locations;
        }
        set
        {
            _locations = value;
        }
    }

    public string name
    {
        get
        {
            return _name;
        }
        set
        {
            _name = value;
        }
    }

    public bool name_provided
    {
        get
        {
            return _nameProvided;
        }
        set
        {
            _nameProvided = value;
        }
    }

    public string phone
    {
        get
        {
            return _phone;
        }
        set
        {
            _phone = value;
        }
    }

    public ElclasificadoComShowroomAddress showroom_address
    {
        get
        {
            return _showroomAddress;
        }
        set
        {
            _showroomAddress = value;
        }
    }

    public string verification_status
    {
        get
        {
            return _verificationStatus;
        }
        set
        {
            _verificationStatus = value;
        }
    }
}
