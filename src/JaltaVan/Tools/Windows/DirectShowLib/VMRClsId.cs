/*
 * Holds two fixed Guid values as static read-only fields of a sealed class, which callers read
 * through the class name without creating an instance.
 */
using System;

namespace JaltaVan.Tools.Windows.DirectShowLib
{
    public sealed class VMRClsId
    {
        /// <summary>
        /// Being private, this constructor stops any instance from being made, since every member
        /// is static.
        /// </summary>
        private VMRClsId() 
        { 
        }
        public static readonly Guid AllocPresenter = new Guid(0x99d54f63, 0x1a69, 0x41ae, 0xaa, 0x4d, 0xc9, 0x76, 0xeb, 0x3f, 0x07, 0x13);
        public static readonly Guid AllocPresenterDDXclMode = new Guid(0x4444ac9e, 0x242e, 0x471b, 0xa3, 0xc7, 0x45, 0xdc, 0xd4, 0x63, 0x52, 0xbc);
    }
}
