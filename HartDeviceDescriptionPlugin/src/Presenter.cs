/*
 * Mediates between the device-description view and a HartUniversalDevice. Each edit of tag,
 * descriptor, date or message is copied into a serialize proxy and checked for non-ASCII
 * characters or an unparseable date. The edit is also compared with the device, which sets
 * per-field invalid and changed flags. The flags are pushed to the view, the write button is
 * enabled only while all four fields are valid, and OnDataChanged is raised. Read and write clicks
 * hand the plugin's command lists to the host together with UpdateView. The proxy's values are
 * what the write commands send and what GetDeviceProxy exports.
 */
using System;
using System.Linq;
using CommonControls;
using SerializeHelper;
using HartUniversalCommandsLib;
using InterfacesLib;
using CommonsLib;
using Resource = HartDeviceDescriptionPlugin.Properties.Resource;

namespace HartDeviceDescriptionPlugin
{
 internal class Presenter
  {
    private IPluginView view;
	private HartUniversalDevice device;
	/// <summary>
	/// Holds the edited values and is filled only by the change handlers below, so its fields keep
	/// their defaults until the user edits them.
	/// </summary>
	private HartDeviceDescriptionSerializeProxy _deviceSerializeProxy;
	private IDevicePlugin plugin;
	private IPluginHost host;
	
    public IPluginHost Host
    {
      set { host = value;  }
    }
	
    /// <summary>
    /// A public delegate field rather than an event; DevicePlugin exposes it as its DataChanged
    /// event.
    /// </summary>
    public EventHandler OnDataChanged;
	
	
	public Presenter(IPluginView view, IDevicePlugin devicePlugin)
    {
      this.view = view;
      plugin = devicePlugin;
      InitializeView(view);
      _deviceSerializeProxy = new HartDeviceDescriptionSerializeProxy();
    }
	
	
	private void InitializeView(IPluginView view)
	{
      // A proxy view, used for reports, only receives its labels; the editing events are wired for
      // the interactive view only.
      if ( !(view is HartDeviceDescriptionProxyView) )
      {
        view.TagChange += new EventHandler<TextEventArgs>(view_TagChange);
        view.DescriptorChange += new EventHandler<TextEventArgs>(view_DescriptorChange);
        view.DateChange += new EventHandler<TextEventArgs>(view_DateChange);
        view.MessageChange += new EventHandler<TextEventArgs>(view_MessageChange);
        view.OnWriteBtnClicked += new EventHandler(view_OnWriteBtnClicked);
        view.OnReadBtnClicked += new EventHandler(view_OnReadBtnClicked);
      }
      view.lblDate = Resource.LabelDate;
      view.lblDescriptor = Resource.LabelDescriptor;
      view.lblMessage = Resource.LabelMessage;
      view.lblTag = Resource.LabelTag;
	}
	
	
    void view_OnReadBtnClicked(object sender, EventArgs e)
    {
      // UpdateView is handed to the host along with the read commands.
      host.DoCommands(plugin.GetReadCommands(), UpdateView);
    }

    void view_OnWriteBtnClicked(object sender, EventArgs e)
    {
      host.DoCommands(plugin.GetWriteCommands(), UpdateView);
    }
	
	
	
	internal bool DataValid
    {
      // Each invalid flag starts as false, so before any edit the data counts as valid.
      get { return !tagInvalid && !descriptorInvalid && !dateInvalid && !messageInvalid; }
    }

    internal bool DataChanged
    {
      get { return tagChanged || descriptorChanged || dateChanged || messageChanged ; }
    }
	
    internal HartUniversalDevice Device
    {
      get { return device; }
      set { device = value; }
    }
	
	
	bool tagInvalid;
	bool tagChanged;
	void view_TagChange(object sender, TextEventArgs args)
    {
      // The proxy stores the text without trailing spaces, while validation looks at the untrimmed
      // text.
      _deviceSerializeProxy.tag = args.Value.TrimEnd(new char[] {' '});
      ValidateTag(args.Value);
      CheckTagIsChanged();
      view.TagInvalid = tagInvalid;
      view.TagChanged = tagChanged;
      UpdateViewAfterChange();
    }


    private void CheckTagIsChanged()
    {
      // Compares case-insensitively after trimming trailing spaces, so a difference only in case
      // or padding does not mark the tag as changed. Requires a non-null device field.
      tagChanged = _deviceSerializeProxy.tag.TrimEnd(new char[] { ' ' }).Equals(device.Tag.ToString().TrimEnd(new char[] { ' ' }), StringComparison.OrdinalIgnoreCase) == false;
    }


    private void ValidateTag(string text)
    {
      // The helper returns true when any character above 127 is present, so a true result here
      // means the tag is invalid.
      tagInvalid = CheckSignsInWordAreValid(text);
    }


    internal string Tag
    {
      get { return _deviceSerializeProxy.tag; }
    }
	
	
	
	bool descriptorInvalid;
	bool descriptorChanged;
	void view_DescriptorChange(object sender, TextEventArgs args)
    {
      _deviceSerializeProxy.descriptor = args.Value.TrimEnd(new char[] {' '});
      ValidateDescriptor(args.Value);
      CheckDescriptorIsChanged();
      view.DescriptorInvalid = descriptorInvalid;
      view.DescriptorChanged = descriptorChanged;
      UpdateViewAfterChange();
    }


    private void CheckDescriptorIsChanged()
    {
      descriptorChanged = _deviceSerializeProxy.descriptor.TrimEnd(new char[] { ' ' }).Equals(device.Descriptor.ToString().TrimEnd(new char[] { ' ' }), StringComparison.OrdinalIgnoreCase) == false;
    }


    private void ValidateDescriptor(string text)
    {
      descriptorInvalid = CheckSignsInWordAreValid(text);
    }


    internal string Descriptor
    {
      get { return _deviceSerializeProxy.descriptor; }
    }
	
	
	
	bool dateInvalid;
	bool dateChanged;
    void view_DateChange(object sender, TextEventArgs args)
    {
      try
      {
        // Expects year-month-day text, the same layout UpdateView writes with yyyy-MM-dd. Fewer
        // than three parts throws IndexOutOfRangeException, which the catch turns into
        // dateInvalid. A failed TryParse sets its output to 0 and stops the chain, so for abc-1-1
        // the year becomes 0, the DateTime constructor throws, and the proxy date keeps its
        // previous value.
        var parts = args.Value.Split(new char[] { '-' });
        int year = 2000;
        int month = 1;
        int day = 1;
        dateInvalid = !Int32.TryParse(parts[0], out year) || !Int32.TryParse(parts[1], out month) || !Int32.TryParse(parts[2], out day);
        _deviceSerializeProxy.Date = new DateTime(year, month, day);
      }
      catch
      {
        dateInvalid = true;
      }

      CheckDateIsChanged();

      view.DateInvalid = dateInvalid;
      view.DateChanged = dateChanged;

      UpdateViewAfterChange();
    }


    private void CheckDateIsChanged()
    {
      // An exact comparison, with none of the trimming or case folding that the text fields use.
      dateChanged = _deviceSerializeProxy.Date != device.Date;
    }


    internal DateTime Date
    {
      get { return _deviceSerializeProxy.Date; }
    }
	
	
	
	bool messageInvalid;
    bool messageChanged;
    void view_MessageChange(object sender, TextEventArgs args)
    {
      _deviceSerializeProxy.message = args.Value.TrimEnd(new char[] { ' ' });
      ValidateMessage(args.Value);
      CheckMessageIsChanged();
      view.MessageInvalid = messageInvalid;
      view.MessageChanged = messageChanged;
      UpdateViewAfterChange();
    }


    private void CheckMessageIsChanged()
    {
      messageChanged = _deviceSerializeProxy.message.TrimEnd(new char[] { ' ' }).Equals(device.Message.ToString().TrimEnd(new char[] { ' ' }), StringComparison.OrdinalIgnoreCase) == false;
    }


    private void ValidateMessage(string text)
    {
      messageInvalid = CheckSignsInWordAreValid(text);
    }


    internal string Message
    {
      get { return _deviceSerializeProxy.message; }
    }
	
	
	
	public SerializeProxyDevice GetDeviceProxy()
    {
      return _deviceSerializeProxy;
    }


    public void SetDeviceProxy(SerializeProxyDevice device)
    {
      // The proxy is shown only if it also implements IHartUniversalDevice; otherwise the as-cast
      // yields null and UpdateView leaves the view untouched.
      UpdateView(device as IHartUniversalDevice);
    }



    public ReportSection GetReportSection()
    {
      // A fresh proxy view gets its labels but no edit events, is filled from the current device
      // and is then exported. The interactive view is not touched, and with a null device the
      // report carries only the labels.
      var proxyView = new HartDeviceDescriptionProxyView();
      InitializeView(proxyView);
      UpdateView(proxyView);
      return proxyView.ExportSection();
    }
	
	
	private void UpdateView()
    {
      UpdateView(view);
    }
	
	public void UpdateView(IHartUniversalDevice device)
    {
      UpdateView(device, view);
    }


    public void UpdateView(IPluginView view)
    {
      UpdateView(device, view);
    }


    /// <summary>
    /// Fills the given view from the given device. The changed checks, however, compare the proxy
    /// with the device field, and the invalid flags are pushed as the edit handlers last computed
    /// them. A null device leaves the view unchanged, buttons included.
    /// </summary>
    internal void UpdateView(IHartUniversalDevice device, IPluginView view)
    {
      if (device != null)
      {
        view.BtnReadEnabled = true;
        view.BtnWriteEnabled = true;
        view.Tag = device.Tag.ToString().TrimEnd(new char[] { ' ' });
        view.Descriptor = device.Descriptor.ToString().TrimEnd(new char[] { ' ' });
        view.Date = device.Date.ToString("yyyy-MM-dd");
        view.Message = device.Message.ToString().TrimEnd(new char[] { ' ' });

        CheckTagIsChanged();
        CheckDescriptorIsChanged();
        CheckMessageIsChanged();
        CheckDateIsChanged();

        view.TagChanged = tagChanged;
        view.TagInvalid = tagInvalid;
        view.DescriptorChanged = descriptorChanged;
        view.DescriptorInvalid = descriptorInvalid;
        view.DateChanged = dateChanged;
        view.DateInvalid = dateInvalid;
        view.MessageChanged = messageChanged;
        view.MessageInvalid = messageInvalid;
      }
    }
	
	
	private void UpdateViewAfterChange()
    {
      LocalValidateData();

      if (OnDataChanged != null)
        OnDataChanged(this, new EventArgs());
    }


    private void LocalValidateData()
    {
      // Only the write button depends on validity; UpdateView enables the read button.
      view.BtnWriteEnabled = DataValid;
    }



  
  
    private bool CheckSignsInWordAreValid(string word)
    {
      bool result = false;
      // Any character above 127, which lies outside 7-bit ASCII, gives true; an empty word gives
      // false.
      var chars = word.ToCharArray().ToList();
      if (chars.Any(ch => ch > 127)) // ASCII
      {
        result = true;
      }

      return result;
    }
  }
}
