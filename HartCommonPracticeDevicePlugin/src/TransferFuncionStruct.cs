/*
 * Pairs a TransferFunctionCodes value with two texts: a description looked up through a resource
 * manager for display, and the description ConvertersLib gives without resources.
 */
using System;
using System.Resources;
using HartUniversalCommandsLib;
using ConvertersLib;

namespace HartCommonPracticeDevicePlugin
{
    class TransferFuncionStruct
    {
        public TransferFunctionCodes Code
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string EnumDescription
        {
            get;
            set;
        }

        public TransferFuncionStruct(TransferFunctionCodes code, string desc, string enumDesc)
        {
            Code = code;
            Description = desc;
            EnumDescription = enumDesc;
        }

        /// <summary>
        /// Derives both texts from the code with ConvertersLib.Enum.GetDescription, once with the
        /// given resources and once without; the other constructor takes both texts ready-made
        /// instead.
        /// </summary>
        public TransferFuncionStruct(TransferFunctionCodes code, ResourceManager resources)
        {
            Code = code;
            Description = ConvertersLib.Enum.GetDescription(code, resources);
            EnumDescription = ConvertersLib.Enum.GetDescription(code);
        }
    }
}
