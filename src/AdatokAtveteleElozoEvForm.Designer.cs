namespace Ber
{
    partial class AdatokAtveteleElozoEvForm
    {
        private System.ComponentModel.IContainer components = null;
    }
}
