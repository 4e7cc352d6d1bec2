/*
 * Saves the device settings held by every loaded plugin to an XML file and loads them back. The
 * caller sets filename and then calls fileDialogAction, which picks saving or loading from the
 * runtime type of the dialog given to the constructor. Saving collects each plugin's DeviceProxy
 * into a ProxyViewKeeper and serializes it. Loading deserializes a keeper and hands it to every
 * plugin. GetProxyViewKeeper reads a keeper from any path without touching the plugins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonsLib;
using SerializeHelper;
using InterfacesLib;
using Raport2_Application.Properties;

namespace Raport2_Application.Report
{
    public class ReportPresenter
    {
        /// <summary>
        /// Plugins shared with the caller; both saving and loading walk this list in its order.
        /// </summary>
        private List<IDevicePlugin> devicesPlugins;
        private FileDialog fileDialog;

        /// <summary>
        /// Must hold a full path before fileDialogAction runs; an empty string makes the FileInfo
        /// constructor throw, and that happens outside the try blocks.
        /// </summary>
        public string filename = string.Empty;

        public ReportPresenter(FileDialog fileDialog, List<IDevicePlugin> devicesPlugins)
        {
            this.fileDialog = fileDialog;
            this.devicesPlugins = devicesPlugins;
        }

        public void fileDialogAction()
        {

            if (fileDialog is SaveFileDialog)
            {
                FileInfo fileInfo = new FileInfo(this.filename);

                // Only an ".xml" extension, in any letter case, is handled; for any other
                // extension no case matches and nothing is written.
                switch (fileInfo.Extension.ToLowerInvariant())
                {
                    case ".xml":

                        // CreateText creates or overwrites the file before serializing, and the
                        // finally block closes it even when serialization fails.
                        StreamWriter streamWriter = fileInfo.CreateText();

                        try
                        {
                            ProxyViewKeeper proxyViewKeeper = new ProxyViewKeeper();
                            proxyViewKeeper.Views.AddRange(GetProxyViews());
                            string serialized = GenericSerializer.Serialize<ProxyViewKeeper>(proxyViewKeeper);
                            streamWriter.Write(serialized);
                        }
                        catch (Exception exc)
                        {
                            MessageGenerator.DisplayErrorMessage(exc);
                        }
                        finally
                        {
                            streamWriter.Close();
                        }

                        break;
                }
            }

            if (fileDialog is OpenFileDialog)
            {
                FileInfo fileInfo = new FileInfo(this.filename);

                if (fileInfo.Extension.ToLowerInvariant() == ".xml")
                {
                    StreamReader streamReader = fileInfo.OpenText();
                    try
                    {
                        var text = streamReader.ReadToEnd();
                        ProxyViewKeeper proxyViewKeeper = SerializeHelper.GenericSerializer.Deserialize<ProxyViewKeeper>(text);

                        foreach (var devicesPlugin in this.devicesPlugins)
                        {
                            // Every plugin gets the same whole keeper object, not one entry of it.
                            devicesPlugin.DeviceProxy = (object)proxyViewKeeper;
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageGenerator.DisplayErrorMessage(exc);
                    }
                    finally
                    {
                        streamReader.Close();
                    }
                }
            }
        }

        public ProxyViewKeeper GetProxyViewKeeper(string filename)
        {
            FileInfo fileInfo = new FileInfo(filename);

            // The file is opened outside the try, so a missing file throws to the caller; a parse
            // failure shows a message and returns null.
            StreamReader streamReader = fileInfo.OpenText();
            try
            {
                var text = streamReader.ReadToEnd();
                ProxyViewKeeper proxyViewKeeper = SerializeHelper.GenericSerializer.Deserialize<ProxyViewKeeper>(text);

                return proxyViewKeeper;
            }
            catch (Exception)
            {
                MessageGenerator.DisplayMessage(
                                Resources.ConfigErrorMessage,
                                Resources.ConfigErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information );
            }
            finally
            {
                streamReader.Close();
            }

            return null;
        }

        private ICollection<SerializeProxyDevice> GetProxyViews()
        {
            List<SerializeProxyDevice> proxyViews = new List<SerializeProxyDevice>();

            foreach (var devicePlugin in this.devicesPlugins)
            {
                try
                {
                    // Plugins without a proxy are skipped; the try keeps one failing getter from
                    // stopping the rest, showing its message and moving on.
                    if (devicePlugin.DeviceProxy != null)
                    {
                        proxyViews.Add(devicePlugin.DeviceProxy as SerializeProxyDevice);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }

            return proxyViews;
        }
    }


}
