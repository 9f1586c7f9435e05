// Stand-in for the WIA scanner library (a device): see Form_Scan_imag.
namespace WIA
{
}
