using System;
using System.Linq;
using Graphics;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Logic.Internal.ClientMessages;
using Kernel.Tag;
using Graphics.Objects.ScriptObjects;
using System.Collections.Generic;
using ValroVo;


namespace ValroVo.CustomLogic
{
	public class ScrSetTagParametersTpl02 : IDocumentLogic, IDisposable
	{
		/// <summary>
		/// Binds the screen's controls by their designer names. A name that is missing or of
		/// another type fails the cast here, at binding time.
		/// </summary>
		public IGDocumentWrapper Document {
			set {
				// The window is kept in a static field and shared by all instances of this screen.
				// Binding another instance replaces it, and Dispose on any instance clears it for
				// all.
				ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow = value.getWindow ();
				this.m_Image2 = (IBitmap)value.getScriptGraphicObjectByName ("Image2");
				this.m_Image1 = (IBitmap)value.getScriptGraphicObjectByName ("Image1");
				this.m_NetControl5 = (INetControl5)value.getScriptGraphicObjectByName ("NetControl5");
				this.m_LBTag = (ILabel)value.getScriptGraphicObjectByName ("LBTag");
				this.m_BTMin = (IButton)value.getScriptGraphicObjectByName ("BTMin");
				this.m_TBMin = (ITextBox)value.getScriptGraphicObjectByName ("TBMin");
				this.m_BTMax = (IButton)value.getScriptGraphicObjectByName ("BTMax");
				this.m_TBMax = (ITextBox)value.getScriptGraphicObjectByName ("TBMax");
				this.m_BTInicialVal = (IButton)value.getScriptGraphicObjectByName ("BTInicialVal");
				this.m_TbDesc = (ITextBox)value.getScriptGraphicObjectByName ("TbDesc");
				this.m_BTDesc = (IButton)value.getScriptGraphicObjectByName ("BTDesc");
				this.m_BTOPC = (IButton)value.getScriptGraphicObjectByName ("BTOPC");
				this.m_CmBOPC = (IComboBox)value.getScriptGraphicObjectByName ("CmBOPC");
				this.m_Group1 = (IGrouping)value.getScriptGraphicObjectByName ("Group1");
				this.m_BTEngUn = (IButton)value.getScriptGraphicObjectByName ("BTEngUn");
				this.m_BTVal = (IButton)value.getScriptGraphicObjectByName ("BTVal");
				this.m_Group13 = (IGrouping)value.getScriptGraphicObjectByName ("Group13");
				this.m_BTQual = (IButton)value.getScriptGraphicObjectByName ("BTQual");
				this.m_Group11 = (IGrouping)value.getScriptGraphicObjectByName ("Group11");
				this.m_Group12 = (IGrouping)value.getScriptGraphicObjectByName ("Group12");
				this.m_LBTagName = (ILabel)value.getScriptGraphicObjectByName ("LBTagName");
				this.m_LBTagVal = (ILabel)value.getScriptGraphicObjectByName ("LBTagVal");
				this.m_LBVal = (ILabel)value.getScriptGraphicObjectByName ("LBVal");
				this.m_Group4 = (IGrouping)value.getScriptGraphicObjectByName ("Group4");
				this.m_Group2 = (IGrouping)value.getScriptGraphicObjectByName ("Group2");
				this.m_Group5 = (IGrouping)value.getScriptGraphicObjectByName ("Group5");
				this.m_Group8 = (IGrouping)value.getScriptGraphicObjectByName ("Group8");
				this.m_Group3 = (IGrouping)value.getScriptGraphicObjectByName ("Group3");
				this.m_Group7 = (IGrouping)value.getScriptGraphicObjectByName ("Group7");
				this.m_Group6 = (IGrouping)value.getScriptGraphicObjectByName ("Group6");
				this.m_Label8 = (ILabel)value.getScriptGraphicObjectByName ("Label8");
				this.m_Group9 = (IGrouping)value.getScriptGraphicObjectByName ("Group9");
				this.m_Group10 = (IGrouping)value.getScriptGraphicObjectByName ("Group10");
				this.m_Group14 = (IGrouping)value.getScriptGraphicObjectByName ("Group14");
				this.m_CBInit = (ICheckBox)value.getScriptGraphicObjectByName ("CBInit");
				this.m_Image3 = (IBitmap)value.getScriptGraphicObjectByName ("Image3");
			}
		}
		
		// Variables
		private static IGWindow m_oWindow;
		private static bool IsRunningWeb;
		private IBitmap m_Image2;
		private IBitmap m_Image1;
		private INetControl5 m_NetControl5;
		private ILabel m_LBTag;
		private IButton m_BTMin;
		private ITextBox m_TBMin;
		private IButton m_BTMax;
		private ITextBox m_TBMax;
		private IButton m_BTInicialVal;
		private ITextBox m_TbDesc;
		private IButton m_BTDesc;
		private IButton m_BTOPC;
		private IComboBox m_CmBOPC;
		private IGrouping m_Group1;
		private IButton m_BTEngUn;
		private IButton m_BTVal;
		private IGrouping m_Group13;
		private IButton m_BTQual;
		private IGrouping m_Group11;
		private IGrouping m_Group12;
		private ILabel m_LBTagName;
		private ILabel m_LBTagVal;
		private ILabel m_LBVal;
		private IGrouping m_Group4;
		private IGrouping m_Group2;
		private IGrouping m_Group5;
		private IGrouping m_Group8;
		private IGrouping m_Group3;
		private IGrouping m_Group7;
		private IGrouping m_Group6;
		private ILabel m_Label8;
		private IGrouping m_Group9;
		private IGrouping m_Group10;
		private IGrouping m_Group14;
		private ICheckBox m_CBInit;
		private IBitmap m_Image3;
		
		// Window
		private static IGWindow Window{
			get{ 
			 	return ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow;
			}
		}
		
		private static double Width
		{
			get
			{
				return ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Width;
			}
			set
			{
				ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Width = value;
			}
		}
		
		private static double Height
		{
			get
			{
				return ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Height;
			}
			set
			{
				ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Height = value;
			}
		}
		
		private static double Left
		{
			get
			{
				return ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Left;
			}
			set
			{
				ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Left = value;
			}
		}
		
		private static double Top
		{
			get
			{
				return ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Top;
			}
			set
			{
				ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Top = value;
			}
		}
		
		private static string Title
		{
			get
			{
				return ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Title;
			}
			set
			{
				ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Title = value;
			}
		}
		
		private static void Maximize()
		{
			ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Maximize();
		}
		
		private static void Minimize()
		{
			ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Minimize();
		}
		
		private static void Restore()
		{
			ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Restore();
		}
		
		private static void Close()
		{
			ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Close();
		}
		
		private static void Print(string title)
		{
			ValroVo.CustomLogic.ScrSetTagParametersTpl02.m_oWindow.Print(title);
		}
		
		// Image2
		private IBitmap Image2{
			get{ 
			 	return m_Image2;
			}
		}
		
		// Image1
		private IBitmap Image1{
			get{ 
			 	return m_Image1;
			}
		}
		
		// NetControl5
		private INetControl5 NetControl5{
			get{ 
			 	return m_NetControl5;
			}
		}
		
		// LBTag
		private ILabel LBTag{
			get{ 
			 	return m_LBTag;
			}
		}
		
		// BTMin
		private IButton BTMin{
			get{ 
			 	return m_BTMin;
			}
		}
		
		// TBMin
		private ITextBox TBMin{
			get{ 
			 	return m_TBMin;
			}
		}
		
		// BTMax
		private IButton BTMax{
			get{ 
			 	return m_BTMax;
			}
		}
		
		// TBMax
		private ITextBox TBMax{
			get{ 
			 	return m_TBMax;
			}
		}
		
		// BTInicialVal
		private IButton BTInicialVal{
			get{ 
			 	return m_BTInicialVal;
			}
		}
		
		// TbDesc
		private ITextBox TbDesc{
			get{ 
			 	return m_TbDesc;
			}
		}
		
		// BTDesc
		private IButton BTDesc{
			get{ 
			 	return m_BTDesc;
			}
		}
		
		// BTOPC
		private IButton BTOPC{
			get{ 
			 	return m_BTOPC;
			}
		}
		
		// CmBOPC
		private IComboBox CmBOPC{
			get{ 
			 	return m_CmBOPC;
			}
		}
		
		// Group1
		private IGrouping Group1{
			get{ 
			 	return m_Group1;
			}
		}
		
				// CBSimul
				private ICheckBox CBSimul{
					get{ 
					 	return (ICheckBox)Group1.Children[0];
					}
				}
				
				// BTSimul
				private IButton BTSimul{
					get{ 
					 	return (IButton)Group1.Children[1];
					}
				}
				
				// TBEngUn
				private ITextBox TBEngUn{
					get{ 
					 	return (ITextBox)Group1.Children[2];
					}
				}
				
		// BTEngUn
		private IButton BTEngUn{
			get{ 
			 	return m_BTEngUn;
			}
		}
		
		// BTVal
		private IButton BTVal{
			get{ 
			 	return m_BTVal;
			}
		}
		
		// Group13
		private IGrouping Group13{
			get{ 
			 	return m_Group13;
			}
		}
		
				// CBRetentive
				private ICheckBox CBRetentive{
					get{ 
					 	return (ICheckBox)Group13.Children[0];
					}
				}
				
				// BTRetentive
				private IButton BTRetentive{
					get{ 
					 	return (IButton)Group13.Children[1];
					}
				}
				
				// TBQual
				private ITextBox TBQual{
					get{ 
					 	return (ITextBox)Group13.Children[2];
					}
				}
				
		// BTQual
		private IButton BTQual{
			get{ 
			 	return m_BTQual;
			}
		}
		
		// Group11
		private IGrouping Group11{
			get{ 
			 	return m_Group11;
			}
		}
		
				// TBVal
				private ITextBox TBVal{
					get{ 
					 	return (ITextBox)Group11.Children[0];
					}
				}
				
				// CBVal
				private ICheckBox CBVal{
					get{ 
					 	return (ICheckBox)Group11.Children[1];
					}
				}
				
		// Group12
		private IGrouping Group12{
			get{ 
			 	return m_Group12;
			}
		}
		
				// TBInicialVal
				private ITextBox TBInicialVal{
					get{ 
					 	return (ITextBox)Group12.Children[0];
					}
				}
				
				// CBInicialVal
				private ICheckBox CBInicialVal{
					get{ 
					 	return (ICheckBox)Group12.Children[1];
					}
				}
				
		// LBTagName
		private ILabel LBTagName{
			get{ 
			 	return m_LBTagName;
			}
		}
		
		// LBTagVal
		private ILabel LBTagVal{
			get{ 
			 	return m_LBTagVal;
			}
		}
		
		// LBVal
		private ILabel LBVal{
			get{ 
			 	return m_LBVal;
			}
		}
		
		// Group4
		private IGrouping Group4{
			get{ 
			 	return m_Group4;
			}
		}
		
				// GroupBox4
				private IGroupbox GroupBox4{
					get{ 
					 	return (IGroupbox)Group4.Children[0];
					}
				}
				
				// CheckBox3
				private ICheckBox CheckBox3{
					get{ 
					 	return (ICheckBox)Group4.Children[1];
					}
				}
				
				// TextBox7
				private ITextBox TextBox7{
					get{ 
					 	return (ITextBox)Group4.Children[2];
					}
				}
				
				// TextBox8
				private ITextBox TextBox8{
					get{ 
					 	return (ITextBox)Group4.Children[3];
					}
				}
				
				// Label9
				private ILabel Label9{
					get{ 
					 	return (ILabel)Group4.Children[4];
					}
				}
				
				// TextBox9
				private ITextBox TextBox9{
					get{ 
					 	return (ITextBox)Group4.Children[5];
					}
				}
				
				// Label10
				private ILabel Label10{
					get{ 
					 	return (ILabel)Group4.Children[6];
					}
				}
				
				// Label11
				private ILabel Label11{
					get{ 
					 	return (ILabel)Group4.Children[7];
					}
				}
				
		// Group2
		private IGrouping Group2{
			get{ 
			 	return m_Group2;
			}
		}
		
				// GroupBox1
				private IGroupbox GroupBox1{
					get{ 
					 	return (IGroupbox)Group2.Children[0];
					}
				}
				
				// CheckBox2
				private ICheckBox CheckBox2{
					get{ 
					 	return (ICheckBox)Group2.Children[1];
					}
				}
				
				// TextBox1
				private ITextBox TextBox1{
					get{ 
					 	return (ITextBox)Group2.Children[2];
					}
				}
				
				// Label2
				private ILabel Label2{
					get{ 
					 	return (ILabel)Group2.Children[3];
					}
				}
				
				// TextBox2
				private ITextBox TextBox2{
					get{ 
					 	return (ITextBox)Group2.Children[4];
					}
				}
				
				// Label3
				private ILabel Label3{
					get{ 
					 	return (ILabel)Group2.Children[5];
					}
				}
				
				// TextBox3
				private ITextBox TextBox3{
					get{ 
					 	return (ITextBox)Group2.Children[6];
					}
				}
				
				// Label4
				private ILabel Label4{
					get{ 
					 	return (ILabel)Group2.Children[7];
					}
				}
				
		// Group5
		private IGrouping Group5{
			get{ 
			 	return m_Group5;
			}
		}
		
				// GroupBox3
				private IGroupbox GroupBox3{
					get{ 
					 	return (IGroupbox)Group5.Children[0];
					}
				}
				
				// CheckBox4
				private ICheckBox CheckBox4{
					get{ 
					 	return (ICheckBox)Group5.Children[1];
					}
				}
				
				// TextBox10
				private ITextBox TextBox10{
					get{ 
					 	return (ITextBox)Group5.Children[2];
					}
				}
				
				// TextBox11
				private ITextBox TextBox11{
					get{ 
					 	return (ITextBox)Group5.Children[3];
					}
				}
				
				// Label12
				private ILabel Label12{
					get{ 
					 	return (ILabel)Group5.Children[4];
					}
				}
				
				// TextBox12
				private ITextBox TextBox12{
					get{ 
					 	return (ITextBox)Group5.Children[5];
					}
				}
				
				// Label13
				private ILabel Label13{
					get{ 
					 	return (ILabel)Group5.Children[6];
					}
				}
				
				// Label14
				private ILabel Label14{
					get{ 
					 	return (ILabel)Group5.Children[7];
					}
				}
				
		// Group8
		private IGrouping Group8{
			get{ 
			 	return m_Group8;
			}
		}
		
				// GroupBox7
				private IGroupbox GroupBox7{
					get{ 
					 	return (IGroupbox)Group8.Children[0];
					}
				}
				
				// CheckBox6
				private ICheckBox CheckBox6{
					get{ 
					 	return (ICheckBox)Group8.Children[1];
					}
				}
				
				// TextBox17
				private ITextBox TextBox17{
					get{ 
					 	return (ITextBox)Group8.Children[2];
					}
				}
				
				// Label26
				private ILabel Label26{
					get{ 
					 	return (ILabel)Group8.Children[3];
					}
				}
				
				// TextBox18
				private ITextBox TextBox18{
					get{ 
					 	return (ITextBox)Group8.Children[4];
					}
				}
				
				// Label27
				private ILabel Label27{
					get{ 
					 	return (ILabel)Group8.Children[5];
					}
				}
				
				// TextBox19
				private ITextBox TextBox19{
					get{ 
					 	return (ITextBox)Group8.Children[6];
					}
				}
				
				// Label28
				private ILabel Label28{
					get{ 
					 	return (ILabel)Group8.Children[7];
					}
				}
				
				// TextBox20
				private ITextBox TextBox20{
					get{ 
					 	return (ITextBox)Group8.Children[8];
					}
				}
				
				// Label29
				private ILabel Label29{
					get{ 
					 	return (ILabel)Group8.Children[9];
					}
				}
				
		// Group3
		private IGrouping Group3{
			get{ 
			 	return m_Group3;
			}
		}
		
				// GroupBox2
				private IGroupbox GroupBox2{
					get{ 
					 	return (IGroupbox)Group3.Children[0];
					}
				}
				
				// CheckBox1
				private ICheckBox CheckBox1{
					get{ 
					 	return (ICheckBox)Group3.Children[1];
					}
				}
				
				// TextBox5
				private ITextBox TextBox5{
					get{ 
					 	return (ITextBox)Group3.Children[2];
					}
				}
				
				// Label5
				private ILabel Label5{
					get{ 
					 	return (ILabel)Group3.Children[3];
					}
				}
				
				// TextBox4
				private ITextBox TextBox4{
					get{ 
					 	return (ITextBox)Group3.Children[4];
					}
				}
				
				// Label6
				private ILabel Label6{
					get{ 
					 	return (ILabel)Group3.Children[5];
					}
				}
				
				// TextBox6
				private ITextBox TextBox6{
					get{ 
					 	return (ITextBox)Group3.Children[6];
					}
				}
				
				// Label7
				private ILabel Label7{
					get{ 
					 	return (ILabel)Group3.Children[7];
					}
				}
				
		// Group7
		private IGrouping Group7{
			get{ 
			 	return m_Group7;
			}
		}
		
				// GroupBox6
				private IGroupbox GroupBox6{
					get{ 
					 	return (IGroupbox)Group7.Children[0];
					}
				}
				
				// CheckBox5
				private ICheckBox CheckBox5{
					get{ 
					 	return (ICheckBox)Group7.Children[1];
					}
				}
				
				// TextBox13
				private ITextBox TextBox13{
					get{ 
					 	return (ITextBox)Group7.Children[2];
					}
				}
				
				// Label22
				private ILabel Label22{
					get{ 
					 	return (ILabel)Group7.Children[3];
					}
				}
				
				// TextBox14
				private ITextBox TextBox14{
					get{ 
					 	return (ITextBox)Group7.Children[4];
					}
				}
				
				// Label23
				private ILabel Label23{
					get{ 
					 	return (ILabel)Group7.Children[5];
					}
				}
				
				// TextBox15
				private ITextBox TextBox15{
					get{ 
					 	return (ITextBox)Group7.Children[6];
					}
				}
				
				// Label24
				private ILabel Label24{
					get{ 
					 	return (ILabel)Group7.Children[7];
					}
				}
				
				// TextBox16
				private ITextBox TextBox16{
					get{ 
					 	return (ITextBox)Group7.Children[8];
					}
				}
				
				// Label25
				private ILabel Label25{
					get{ 
					 	return (ILabel)Group7.Children[9];
					}
				}
				
		// Group6
		private IGrouping Group6{
			get{ 
			 	return m_Group6;
			}
		}
		
				// GroupBox8
				private IGroupbox GroupBox8{
					get{ 
					 	return (IGroupbox)Group6.Children[0];
					}
				}
				
				// CheckBox7
				private ICheckBox CheckBox7{
					get{ 
					 	return (ICheckBox)Group6.Children[1];
					}
				}
				
				// TextBox21
				private ITextBox TextBox21{
					get{ 
					 	return (ITextBox)Group6.Children[2];
					}
				}
				
				// Label33
				private ILabel Label33{
					get{ 
					 	return (ILabel)Group6.Children[3];
					}
				}
				
				// TextBox22
				private ITextBox TextBox22{
					get{ 
					 	return (ITextBox)Group6.Children[4];
					}
				}
				
				// Label34
				private ILabel Label34{
					get{ 
					 	return (ILabel)Group6.Children[5];
					}
				}
				
				// TextBox23
				private ITextBox TextBox23{
					get{ 
					 	return (ITextBox)Group6.Children[6];
					}
				}
				
				// Label35
				private ILabel Label35{
					get{ 
					 	return (ILabel)Group6.Children[7];
					}
				}
				
		// Label8
		private ILabel Label8{
			get{ 
			 	return m_Label8;
			}
		}
		
		// Group9
		private IGrouping Group9{
			get{ 
			 	return m_Group9;
			}
		}
		
				// GroupBox9
				private IGroupbox GroupBox9{
					get{ 
					 	return (IGroupbox)Group9.Children[0];
					}
				}
				
				// CheckBox200
				private ICheckBox CheckBox200{
					get{ 
					 	return (ICheckBox)Group9.Children[1];
					}
				}
				
				// TextBox100
				private ITextBox TextBox100{
					get{ 
					 	return (ITextBox)Group9.Children[2];
					}
				}
				
				// Label16
				private ILabel Label16{
					get{ 
					 	return (ILabel)Group9.Children[3];
					}
				}
				
				// TextBox300
				private ITextBox TextBox300{
					get{ 
					 	return (ITextBox)Group9.Children[4];
					}
				}
				
				// Label17
				private ILabel Label17{
					get{ 
					 	return (ILabel)Group9.Children[5];
					}
				}
				
		// Group10
		private IGrouping Group10{
			get{ 
			 	return m_Group10;
			}
		}
		
				// GroupBox5
				private IGroupbox GroupBox5{
					get{ 
					 	return (IGroupbox)Group10.Children[0];
					}
				}
				
				// CheckBox100
				private ICheckBox CheckBox100{
					get{ 
					 	return (ICheckBox)Group10.Children[1];
					}
				}
				
				// TextBox500
				private ITextBox TextBox500{
					get{ 
					 	return (ITextBox)Group10.Children[2];
					}
				}
				
				// Label1
				private ILabel Label1{
					get{ 
					 	return (ILabel)Group10.Children[3];
					}
				}
				
				// TextBox600
				private ITextBox TextBox600{
					get{ 
					 	return (ITextBox)Group10.Children[4];
					}
				}
				
				// Label15
				private ILabel Label15{
					get{ 
					 	return (ILabel)Group10.Children[5];
					}
				}
				
		// Group14
		private IGrouping Group14{
			get{ 
			 	return m_Group14;
			}
		}
		
				// ComboBox4
				private IComboBox ComboBox4{
					get{ 
					 	return (IComboBox)Group14.Children[0];
					}
				}
				
				// Label18
				private ILabel Label18{
					get{ 
					 	return (ILabel)Group14.Children[1];
					}
				}
				
				// Button13
				private IButton Button13{
					get{ 
					 	return (IButton)Group14.Children[2];
					}
				}
				
		// CBInit
		private ICheckBox CBInit{
			get{ 
			 	return m_CBInit;
			}
		}
		
		// Image3
		private IBitmap Image3{
			get{ 
			 	return m_Image3;
			}
		}
		
		// Events

		#region FilescaA24176_6756_49f6_a807_1ff61246a3e9_

			// Variables
		private ScriptTagWrapper m_Tag = ScriptTagWrapper.Default;

		// Properties

		#region TagscaA24176_6756_49f6_a807_1ff61246a3e9_
				// Tag
		private ScriptTagWrapper Tag {
			get { return m_Tag; }
			set {
					// Events are raised only when the variable name actually changes. Assigning
					// the same name again does nothing. Changing is raised before the field is
					// replaced and Changed after, so handlers see the old and then the new
					// binding.
					if (m_Tag._Name != value._Name) {
						OnScreenTagChanging("Tag");
						m_Tag = value;
						OnScreenTagChanged("Tag");
					}
				}
			}
		#endregion

		// Implements IDocumentLogic

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		 {
				// The comparison ignores case, so "tag", "Tag" and "TAG" all set the bound
				// variable. Any other name is silently ignored.
				if (varName.ToUpper() == "TAG") {
					Tag = tag;
				}
		 }
		#endregion
		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ScriptTagWrapper getScreenTag(string varName)
			{
				if (varName.ToUpper() == "TAG") {
					return Tag;
				}

				// Only the screen variable "Tag" exists. Any other name gives null.
				return null;
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Returns null instead of throwing for any expression that can't be resolved,
			/// including a null argument.
			/// </summary>
			public object getScreenTagValue(string screenTagExpr)
			{
				try
				{
					string[] segments = { screenTagExpr };
					if (screenTagExpr.Contains('.'))
						segments = screenTagExpr.Split('.');

					// Turns a screen-tag expression into a runtime call on the bound variable. "#"
					// is removed from the first segment, the folder path is dropped from the
					// variable's name, and the remaining segments are added back. For example,
					// "#Tag.MinValue" with Tag bound to "Plant/Area/T1" gives "T1.MinValue". An
					// unknown first segment makes getScreenTag return null. The null dereference
					// that follows is caught, and null is returned, as for any other failure.
					string result = getScreenTag(segments[0].Replace("#", ""))._Name.Split('/').Last();
					if (segments.Length > 1)
						for (int i = 1; i < segments.Length; i++)
							result += "." + segments[i];

					return ScreenTagItem.NormalizeRuntimeCall(result);
				}
				catch
				{
				}
				return null;
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public event ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// Registering the same handler twice leaves it subscribed once. A delegate with the same
		/// method and target is removed first and then added again.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging == null)
			{
				ScreenTagChanging += handler;
			}
			else
			{
				UnregisterOnScreenTagChanging(handler);
				ScreenTagChanging += handler;
			}
		}

		/// <summary>
		/// Matches by method and target rather than by delegate identity, so a fresh delegate for
		/// the same method on the same instance unsubscribes the original.
		/// </summary>
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				var invocationList = ScreenTagChanging.GetInvocationList();
				foreach(var del in invocationList)
					if (del.Method == handler.Method && del.Target == handler.Target)
						ScreenTagChanging -= (ScreenTagChangingHandler)del;
			}
		}

		private void OnScreenTagChanging(string screenTag)
		{
			if (ScreenTagChanging != null)
			{
				ScreenTagChanging(screenTag);
			}
		}

		public event ScreenTagChangedHandler ScreenTagChanged;
		/// <summary>
		/// Same once-only registration rule as RegisterOnScreenTagChanging.
		/// </summary>
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged == null)
			{
				ScreenTagChanged += handler;
			}
			else
			{
				UnregisterOnScreenTagChanged(handler);
				ScreenTagChanged += handler;
			}
		}

		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				var invocationList = ScreenTagChanged.GetInvocationList();
				foreach (var del in invocationList)
					if (del.Method == handler.Method && del.Target == handler.Target)
						ScreenTagChanged -= (ScreenTagChangedHandler)del;
			}
		}

		private void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
			{
					ScreenTagChanged(screenTag);
			}
		}
		#endregion

		// Public
		public void Dispose()
		{

			// Only the top-level controls and groups are disposed here. The controls inside a
			// group are reached only through the group.
			if (Image2 != null) Image2.Dispose();
			if (Image1 != null) Image1.Dispose();
			if (NetControl5 != null) NetControl5.Dispose();
			if (LBTag != null) LBTag.Dispose();
			if (BTMin != null) BTMin.Dispose();
			if (TBMin != null) TBMin.Dispose();
			if (BTMax != null) BTMax.Dispose();
			if (TBMax != null) TBMax.Dispose();
			if (BTInicialVal != null) BTInicialVal.Dispose();
			if (TbDesc != null) TbDesc.Dispose();
			if (BTDesc != null) BTDesc.Dispose();
			if (BTOPC != null) BTOPC.Dispose();
			if (CmBOPC != null) CmBOPC.Dispose();
			if (Group1 != null) Group1.Dispose();
			if (BTEngUn != null) BTEngUn.Dispose();
			if (BTVal != null) BTVal.Dispose();
			if (Group13 != null) Group13.Dispose();
			if (BTQual != null) BTQual.Dispose();
			if (Group11 != null) Group11.Dispose();
			if (Group12 != null) Group12.Dispose();
			if (LBTagName != null) LBTagName.Dispose();
			if (LBTagVal != null) LBTagVal.Dispose();
			if (LBVal != null) LBVal.Dispose();
			if (Group4 != null) Group4.Dispose();
			if (Group2 != null) Group2.Dispose();
			if (Group5 != null) Group5.Dispose();
			if (Group8 != null) Group8.Dispose();
			if (Group3 != null) Group3.Dispose();
			if (Group7 != null) Group7.Dispose();
			if (Group6 != null) Group6.Dispose();
			if (Label8 != null) Label8.Dispose();
			if (Group9 != null) Group9.Dispose();
			if (Group10 != null) Group10.Dispose();
			if (Group14 != null) Group14.Dispose();
			if (CBInit != null) CBInit.Dispose();
			if (Image3 != null) Image3.Dispose();

			// Clears all global references
			m_oWindow = null;
		}

		#region OnOpenscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Fills the variable list, shows the controls that fit the bound variable's type,
			/// loads its alarm conditions, and lists the alarm history files.
			/// </summary>
			public void OnOpen(ILogicalUnit sender)
		{
			var prop = new Dictionary<string, List<string>>();
			var val = new List<string>();
			val.Add("*");
			prop.Add("Name", val);
			// A Name filter of "*" lists every variable in the project.
			var tags = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", prop, false);
			NetControl5.Items.Clear();
			foreach (string str in tags)
				NetControl5.Items.Add(str);
			// The numeric, boolean and string/date checks are separate ifs, so only the branch for
			// the variable's type changes visibility. A variable of none of these types keeps the
			// visibility set by the designer.
			if (SVTagsUF.IsNumeric(Tag.GetMember(".Name").Value))
			{
				TBMin.Text = Tag.GetMember(".MinValue").Value;
				TBMax.Text = Tag.GetMember(".MaxValue").Value;
				TBInicialVal.Text = Tag.GetMember(".InitialValue").Value;
				TBEngUn.Text = Tag.GetMember(".EngUnits").Value;
				TBVal.Text = Tag.Value;
				CBSimul.IsVisible = true;
				TBMin.IsVisible = true;
				TBMax.IsVisible = true;
				TBInicialVal.IsVisible = true;
				TBEngUn.IsVisible = true;
				TBVal.IsVisible = true;
				BTEngUn.IsVisible = true;
				BTMin.IsVisible = true;
				BTMax.IsVisible = true;
				BTSimul.IsVisible = true;
				CBInicialVal.IsVisible = false;
				CBVal.IsVisible = false;
			}
			if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
			{
				CBInicialVal.IsVisible = true;
				CBVal.IsVisible = true;
				CBSimul.IsVisible = true;
				TBMin.IsVisible = false;
				TBMax.IsVisible = false;
				TBInicialVal.IsVisible = false;
				TBEngUn.IsVisible = false;
				TBVal.IsVisible = false;
				BTEngUn.IsVisible = false;
				BTMin.IsVisible = false;
				BTMax.IsVisible = false;
				BTSimul.IsVisible = true;
				CBInicialVal.IsChecked = Tag.GetMember(".InitialValue").Value;
				CBVal.IsChecked = Tag.Value;
			}

			if (SVTagsUF.IsStringOrDateTime(Tag.GetMember(".Name").Value))
			{
				TBVal.Text = Tag.Value;
				TBInicialVal.Text = Tag.GetMember(".InitialValue").Value;
				TBInicialVal.IsVisible = true;
				TBVal.IsVisible = true;
				TBMin.IsVisible = false;
				TBMax.IsVisible = false;
				TBEngUn.IsVisible = false;
				BTEngUn.IsVisible = false;
				BTMin.IsVisible = false;
				BTMax.IsVisible = false;
				BTSimul.IsVisible = false;
				CBSimul.IsVisible = false;
				CBInicialVal.IsVisible = false;
				CBVal.IsVisible = false;
			}
			TbDesc.Text = Tag.GetMember(".Description").Value;
			TBQual.Text = Tag.GetMember(".Quality").Value;
			CBRetentive.IsChecked = Tag.GetMember(".RetentiveValue").Value;
			// The OPC access value is used directly as a combo index. The items of CmBOPC must
			// stay in the order of the access values, and BTOPC_MouseUp writes the index back the
			// same way.
			CmBOPC.SelectedIndex = Tag.GetMember(".OpcAccess").Value;
			// The label shows the name without its folder path, which is also the form used as an
			// entry of NetControl5.
			LBTagName.Text = SVTagsUF.GetSingleName(Tag.GetMember(".Name").Value);
			if (SVTagsUF.IsNumeric(Tag.GetMember(".Name").Value))
			{
				Group2.IsVisible = true;
				Group3.IsVisible = true;
				Group4.IsVisible = true;
				Group5.IsVisible = true;
				Group6.IsVisible = true;
				Group7.IsVisible = true;
				Group8.IsVisible = true;
				// GetAlarmInfo must return at least 30 entries for a numeric variable. The entries
				// come as flag/value groups starting at indices 0, 4, 8, 12, 16, 21 and 26 for
				// LoLo, Lo, Hi, HiHi, Deviation, Freeze and Watchdog. A flag counts as on only
				// when it equals the exact string "True". A shorter list throws
				// ArgumentOutOfRangeException.
				List<string> alm_info = PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo(Tag.GetMember(".Name").Value);
				// Indices 1 to 3 are value, text and priority. They are not placed in the same
				// order as the text boxes: TextBox2 takes the value and TextBox1 the text.
				if (alm_info[0] == "True")
				{
					CheckBox2.IsChecked = true;
					TextBox1.Text = alm_info[2];
					TextBox2.Text = alm_info[1];
					TextBox3.Text = alm_info[3];
				}
				else
				{
					// Disabled conditions get "0" in their numeric fields and an empty text, so
					// that Button13_MouseUp can always parse them.
					CheckBox2.IsChecked = false;
					TextBox1.Text = "";
					TextBox2.Text = "0";
					TextBox3.Text = "0";
				}
				if (alm_info[4] == "True")
				{
					CheckBox1.IsChecked = true;
					TextBox4.Text = alm_info[5];
					TextBox5.Text = alm_info[6];
					TextBox6.Text = alm_info[7];
				}
				else
				{
					CheckBox1.IsChecked = false;
					TextBox4.Text = "0";
					TextBox5.Text = "";
					TextBox6.Text = "0";
				}
				if (alm_info[8] == "True")
				{
					CheckBox3.IsChecked = true;
					TextBox8.Text = alm_info[9];
					TextBox7.Text = alm_info[10];
					TextBox9.Text = alm_info[11];
				}
				else
				{
					CheckBox3.IsChecked = false;
					TextBox8.Text = "0";
					TextBox7.Text = "";
					TextBox9.Text = "0";
				}
				if (alm_info[12] == "True")
				{
					CheckBox4.IsChecked = true;
					TextBox11.Text = alm_info[13];
					TextBox10.Text = alm_info[14];
					TextBox12.Text = alm_info[15];
				}
				else
				{
					CheckBox4.IsChecked = false;
					TextBox11.Text = "0";
					TextBox10.Text = "";
					TextBox12.Text = "0";
				}
				// Deviation uses five entries: flag [16], deadband [17], time [18], text [19] and
				// priority [20]. Freeze therefore starts at 21.
				if (alm_info[16] == "True")
				{
					CheckBox5.IsChecked = true;
					TextBox14.Text = alm_info[17];
					TextBox15.Text = alm_info[20];
					TextBox16.Text = alm_info[18];
					TextBox13.Text = alm_info[19];
				}
				else
				{
					CheckBox5.IsChecked = false;
					TextBox14.Text = "0";
					TextBox15.Text = "0";
					TextBox16.Text = "0";
					TextBox13.Text = "";
				}
				if (alm_info[21] == "True")
				{
					CheckBox6.IsChecked = true;
					TextBox18.Text = alm_info[22];
					TextBox20.Text = alm_info[23];
					TextBox17.Text = alm_info[24];
					TextBox19.Text = alm_info[25];
				}
				else
				{
					CheckBox6.IsChecked = false;
					TextBox18.Text = "0";
					TextBox20.Text = "0";
					TextBox17.Text = "";
					TextBox19.Text = "0";
				}
				if (alm_info[26] == "True")
				{
					CheckBox7.IsChecked = true;
					TextBox22.Text = alm_info[27];
					TextBox21.Text = alm_info[28];
					TextBox23.Text = alm_info[29];
				}
				else
				{
					CheckBox7.IsChecked = false;
					TextBox22.Text = "0";
					TextBox21.Text = "";
					TextBox23.Text = "0";
				}
			}
			else
			{
				Group2.IsVisible = false;
				Group3.IsVisible = false;
				Group4.IsVisible = false;
				Group5.IsVisible = false;
				Group6.IsVisible = false;
				Group7.IsVisible = false;
				Group8.IsVisible = false;
			}
			if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
			{
				Group9.IsVisible = true;
				Group10.IsVisible = true;
				// For a boolean variable the same call returns a different layout. The true
				// condition uses flag [0], text [1] and priority [2]. The false condition uses
				// flag [3], text [4] and priority [5].
				List<string> alm_b_info = PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo(Tag.GetMember(".Name").Value);
				if (alm_b_info[0] == "True")
				{
					CheckBox100.IsChecked = true;
					TextBox500.Text = alm_b_info[1];
					TextBox600.Text = alm_b_info[2];
				}
				else
				{
					// Only the priority is reset here, and the text box keeps whatever it last
					// showed.
					CheckBox100.IsChecked = false;
					TextBox600.Text = "0";
				}
				if (alm_b_info[3] == "True")
				{
					CheckBox200.IsChecked = true;
					TextBox100.Text = alm_b_info[4];
					TextBox300.Text = alm_b_info[5];
				}
				else
				{
					CheckBox200.IsChecked = false;
					TextBox300.Text = "0";
				}
			}
			else
			{
				Group9.IsVisible = false;
				Group10.IsVisible = false;
			}
			ComboBox4.RemoveAllItems();
			// The directory listing is driven through PATH_DIR. The project path plus
			// "Alarms_-_.alm" is set before GetFileNames runs, and the result is then read back
			// from the DIR_TEMP array.
			ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + "Alarms_-_.alm";
			GetFileNames(sender);
			var fileCount = PHIFunctionLibrary.Libs.SVTags.DynamicLength("DIR_TEMP"); 
			for (int i = 0; i < fileCount; i++)
			{
				// Subscriptions are refreshed with index i so that they cover DIR_TEMP[i] before
				// it is read. GetTagscaa24176_6756_49f6_a807_1ff61246a3e9 takes the same index.
				sender.UpdateRegisteredEvents(new object[]{i}, true);
				sender.UpdateRegisteredScreenTags(new object[]{i}, true);
				string file = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript;
				// A 50 ms pause per entry. With 20 files the loop waits at least one second.
				PHIFunctionLibrary.Libs.SVApplications.Sleep(50);
				PHIFunctionLibrary.Libs.SVApplications.Output("dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript);
				PHIFunctionLibrary.Libs.SVApplications.Output("file: " + file);
				// Only names containing ".alm" after the first character are listed, without the
				// extension. For example, "Process.alm" shows as "Process". A name that starts
				// with ".alm" or doesn't contain it is skipped.
				var extensionIndex = file.IndexOf(".alm");
				PHIFunctionLibrary.Libs.SVApplications.Output("found: " + extensionIndex.ToString());
				if (extensionIndex > 0)
				{ 
					ComboBox4.InsertItem(file.Substring(0, extensionIndex));    	
				}
			}
			// Selects the first file. With no history files the combo is empty when this index is
			// set.
			ComboBox4.SelectedIndex = 0;
			// CBInit is a one-shot flag that OnWhile reads. It makes the list scroll to and select
			// the bound variable once after opening.
			CBInit.IsChecked = true;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTagscaa24176_6756_49f6_a807_1ff61246a3e9(int i)
		{
				var TagPropList = new ITagProperty[2];
				try {
				TagPropList[0] = ViewerTagManager.GetTagProperty("PATH_DIR;0", true);
				TagPropList[1] = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true);
			} catch (Exception ex1) {
			}
				return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Subscriptions needed while OnOpen runs. The order has to match the members read
			/// there. If a member throws, the slots after it stay null.
			/// </summary>
			public ITagProperty[] GetScreenTagscaa24176_6756_49f6_a807_1ff61246a3e9(int i)
			{
				var ScreenTagPropList = new ITagProperty[10];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
				ScreenTagPropList[1] = Tag.GetMember(".MinValue").GetSubscribedProperty();
				ScreenTagPropList[2] = Tag.GetMember(".MaxValue").GetSubscribedProperty();
				ScreenTagPropList[3] = Tag.GetMember(".InitialValue").GetSubscribedProperty();
				ScreenTagPropList[4] = Tag.GetMember(".EngUnits").GetSubscribedProperty();
				ScreenTagPropList[5] = Tag.GetSubscribedProperty();
				ScreenTagPropList[6] = Tag.GetMember(".Description").GetSubscribedProperty();
				ScreenTagPropList[7] = Tag.GetMember(".Quality").GetSubscribedProperty();
				ScreenTagPropList[8] = Tag.GetMember(".RetentiveValue").GetSubscribedProperty();
				ScreenTagPropList[9] = Tag.GetMember(".OpcAccess").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion

			#region OnWhilescaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Runs repeatedly. The selection and scrolling happen only on the first pass after
			/// OnOpen, because CBInit is cleared right after.
			/// </summary>
			public void OnWhile(ILogicalUnit sender)
			{
				if (CBInit.IsChecked)
				{ 	
					NetControl5.Focus();
					// The list holds short names, so the folder path is stripped before the item
					// is searched for.
					NetControl5.ScrollIntoView(SVTagsUF.GetSingleName(Tag.GetMember(".Name").Value));
					NetControl5.SelectedValue = SVTagsUF.GetSingleName(Tag.GetMember(".Name").Value);
					CBInit.IsChecked = false;
				}
			}
			#endregion

			#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetTagseb468d90_5e30_49f7_b06b_632247f40dda()
			{
				var TagPropList = new ITagProperty[0];
				return TagPropList;
			}
			#endregion

			#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTagseb468d90_5e30_49f7_b06b_632247f40dda()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
			#endregion

			#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Rebinds the screen to the variable clicked in the list and reloads everything OnOpen
			/// loads, plus the alarm history file the variable is in.
			/// </summary>
			public void Func____3f2a906e_a2f7_4fdf_964a_100682cc47ce(ILogicalUnit sender)
			{
				Tag = NetControl5.SelectedValue.ToString();
				// Group14 (history file and apply button) is hidden first and shown again only for
				// numeric or boolean variables. It stays hidden for string and date variables.
				Group14.IsVisible = false;
				// The short name from the list is kept for the history lookup below, which uses
				// the short name just as Button13_MouseUp does.
				var shortName = NetControl5.SelectedValue.ToString();
				if (SVTagsUF.IsNumeric(Tag.GetMember(".Name").Value))
				{
					TBMin.Text = Tag.GetMember(".MinValue").Value;
					TBMax.Text = Tag.GetMember(".MaxValue").Value;
					TBInicialVal.Text = Tag.GetMember(".InitialValue").Value;
					TBEngUn.Text = Tag.GetMember(".EngUnits").Value;
					TBVal.Text = Tag.Value;
					CBSimul.IsVisible = true;
					TBMin.IsVisible = true;
					TBMax.IsVisible = true;
					TBInicialVal.IsVisible = true;
					TBEngUn.IsVisible = true;
					TBVal.IsVisible = true;
					BTEngUn.IsVisible = true;
					BTMin.IsVisible = true;
					BTMax.IsVisible = true;
					BTSimul.IsVisible = true;
					CBInicialVal.IsVisible = false;
					CBVal.IsVisible = false;
				}
				if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
				{
					CBInicialVal.IsVisible = true;
					CBVal.IsVisible = true;
					CBSimul.IsVisible = true;
					TBMin.IsVisible = false;
					TBMax.IsVisible = false;
					TBInicialVal.IsVisible = false;
					TBEngUn.IsVisible = false;
					TBVal.IsVisible = false;
					BTEngUn.IsVisible = false;
					BTMin.IsVisible = false;
					BTMax.IsVisible = false;
					BTSimul.IsVisible = true;
					CBInicialVal.IsChecked = Tag.GetMember(".InitialValue").Value;
					CBVal.IsChecked = Tag.Value;
				}

				if (SVTagsUF.IsStringOrDateTime(Tag.GetMember(".Name").Value))
				{
					TBVal.Text = Tag.Value;
					TBInicialVal.Text = Tag.GetMember(".InitialValue").Value;
					TBInicialVal.IsVisible = true;
					TBVal.IsVisible = true;
					TBMin.IsVisible = false;
					TBMax.IsVisible = false;
					TBEngUn.IsVisible = false;
					BTEngUn.IsVisible = false;
					BTMin.IsVisible = false;
					BTMax.IsVisible = false;
					BTSimul.IsVisible = false;
					CBSimul.IsVisible = false;
					CBInicialVal.IsVisible = false;
					CBVal.IsVisible = false;
				}
				TbDesc.Text = Tag.GetMember(".Description").Value;
				TBQual.Text = Tag.GetMember(".Quality").Value;
				CBRetentive.IsChecked = Tag.GetMember(".RetentiveValue").Value;
				CmBOPC.SelectedIndex = Tag.GetMember(".OpcAccess").Value;
				LBTagName.Text = SVTagsUF.GetSingleName(Tag.GetMember(".Name").Value);
				if (SVTagsUF.IsNumeric(Tag.GetMember(".Name").Value))
				{
					Group2.IsVisible = true;
					Group3.IsVisible = true;
					Group4.IsVisible = true;
					Group5.IsVisible = true;
					Group6.IsVisible = true;
					Group7.IsVisible = true;
					Group8.IsVisible = true;
					Group14.IsVisible = true;
					List<string> alm_info = PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo(Tag.GetMember(".Name").Value);
					if (alm_info[0] == "True")
					{
						CheckBox2.IsChecked = true;
						TextBox1.Text = alm_info[2];
						TextBox2.Text = alm_info[1];
						TextBox3.Text = alm_info[3];
					}
					else
					{
						CheckBox2.IsChecked = false;
						TextBox1.Text = "";
						TextBox2.Text = "0";
						TextBox3.Text = "0";
					}
					if (alm_info[4] == "True")
					{
						CheckBox1.IsChecked = true;
						TextBox4.Text = alm_info[5];
						TextBox5.Text = alm_info[6];
						TextBox6.Text = alm_info[7];
					}
					else
					{
						CheckBox1.IsChecked = false;
						TextBox4.Text = "0";
						TextBox5.Text = "";
						TextBox6.Text = "0";
					}
					if (alm_info[8] == "True")
					{
						CheckBox3.IsChecked = true;
						TextBox8.Text = alm_info[9];
						TextBox7.Text = alm_info[10];
						TextBox9.Text = alm_info[11];
					}
					else
					{
						CheckBox3.IsChecked = false;
						TextBox8.Text = "0";
						TextBox7.Text = "";
						TextBox9.Text = "0";
					}
					if (alm_info[12] == "True")
					{
						CheckBox4.IsChecked = true;
						TextBox11.Text = alm_info[13];
						TextBox10.Text = alm_info[14];
						TextBox12.Text = alm_info[15];
					}
					else
					{
						CheckBox4.IsChecked = false;
						TextBox11.Text = "0";
						TextBox10.Text = "";
						TextBox12.Text = "0";
					}
					if (alm_info[16] == "True")
					{
						CheckBox5.IsChecked = true;
						TextBox14.Text = alm_info[17];
						TextBox15.Text = alm_info[20];
						TextBox16.Text = alm_info[18];
						TextBox13.Text = alm_info[19];
					}
					else
					{
						CheckBox5.IsChecked = false;
						TextBox14.Text = "0";
						TextBox15.Text = "0";
						TextBox16.Text = "0";
						TextBox13.Text = "";
					}
					if (alm_info[21] == "True")
					{
						CheckBox6.IsChecked = true;
						TextBox18.Text = alm_info[22];
						TextBox20.Text = alm_info[23];
						TextBox17.Text = alm_info[24];
						TextBox19.Text = alm_info[25];
					}
					else
					{
						CheckBox6.IsChecked = false;
						TextBox18.Text = "0";
						TextBox20.Text = "0";
						TextBox17.Text = "";
						TextBox19.Text = "0";
					}
					if (alm_info[26] == "True")
					{
						CheckBox7.IsChecked = true;
						TextBox22.Text = alm_info[27];
						TextBox21.Text = alm_info[28];
						TextBox23.Text = alm_info[29];
					}
					else
					{
						CheckBox7.IsChecked = false;
						TextBox22.Text = "0";
						TextBox21.Text = "";
						TextBox23.Text = "0";
					}
				}
				else
				{
					Group2.IsVisible = false;
					Group3.IsVisible = false;
					Group4.IsVisible = false;
					Group5.IsVisible = false;
					Group6.IsVisible = false;
					Group7.IsVisible = false;
					Group8.IsVisible = false;
				}
				if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
				{
					Group9.IsVisible = true;
					Group10.IsVisible = true;
					Group14.IsVisible = true;
					List<string> alm_b_info = PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo(Tag.GetMember(".Name").Value);
					if (alm_b_info[0] == "True")
					{
						CheckBox100.IsChecked = true;
						TextBox500.Text = alm_b_info[1];
						TextBox600.Text = alm_b_info[2];
					}
					else
					{
						CheckBox100.IsChecked = false;
						TextBox600.Text = "0";
					}
					if (alm_b_info[3] == "True")
					{
						CheckBox200.IsChecked = true;
						TextBox100.Text = alm_b_info[4];
						TextBox300.Text = alm_b_info[5];
					}
					else
					{
						CheckBox200.IsChecked = false;
						TextBox300.Text = "0";
					}
				}
				else
				{
					Group9.IsVisible = false;
					Group10.IsVisible = false;
				}
				var alm_h_info = PHIFunctionLibrary.Libs.SVTags.GetAlarmHistoryInfo(shortName);
				// A variable that isn't in any history file leaves the combo at its current
				// selection.
				if (alm_h_info.Count > 0)
				{
					ComboBox4.SelectedText = alm_h_info[0];
				}
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTags3f2a906e_a2f7_4fdf_964a_100682cc47ce()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Same list as the OnOpen subscriptions, because the click handler reads the same
			/// members.
			/// </summary>
			public ITagProperty[] GetScreenTags3f2a906e_a2f7_4fdf_964a_100682cc47ce()
			{
				var ScreenTagPropList = new ITagProperty[10];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
				ScreenTagPropList[1] = Tag.GetMember(".MinValue").GetSubscribedProperty();
				ScreenTagPropList[2] = Tag.GetMember(".MaxValue").GetSubscribedProperty();
				ScreenTagPropList[3] = Tag.GetMember(".InitialValue").GetSubscribedProperty();
				ScreenTagPropList[4] = Tag.GetMember(".EngUnits").GetSubscribedProperty();
				ScreenTagPropList[5] = Tag.GetSubscribedProperty();
				ScreenTagPropList[6] = Tag.GetMember(".Description").GetSubscribedProperty();
				ScreenTagPropList[7] = Tag.GetMember(".Quality").GetSubscribedProperty();
				ScreenTagPropList[8] = Tag.GetMember(".RetentiveValue").GetSubscribedProperty();
				ScreenTagPropList[9] = Tag.GetMember(".OpcAccess").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Opens the alarm screen that fits the selected variable's type. Nothing opens for
			/// string or date variables.
			/// </summary>
			public void Func____bb8fae8b_82d1_4a1a_9118_57b8cac2c3ed(ILogicalUnit sender)
			{
				var shortName = NetControl5.SelectedValue.ToString();

				if (SVTagsUF.IsNumeric(shortName))
				{
					PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrAlarmTpl01", shortName);
				}
				if (SVTagsUF.IsBoolean(shortName))
				{
					PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrAlarmBoolTpl01", shortName);
				}
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Opens the full parameter screen for the selected variable's type.
			/// </summary>
			public void Func____3fd5bb19_2a4f_4ce8_a4a4_d3459b468c46(ILogicalUnit sender)
			{
				var shortName = NetControl5.SelectedValue.ToString();

				if (SVTagsUF.IsNumeric(shortName))
				{
					PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagParameters", shortName);
				}
				if (SVTagsUF.IsBoolean(shortName))
				{
					PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagBoolParameters", shortName);
				}
				if (SVTagsUF.IsStringOrDateTime(shortName))
				{
					PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagStringDTParameters", shortName);
				}
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public void BTMin_MouseUp(ILogicalUnit sender)
			{
				var tagname = Tag.GetMember(".Name").Value + ".MinValue";
				PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, Convert.ToDouble(TBMin.Text));
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTagsd83e2d99_37a9_42ce_991d_9f6ad01606ec()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTagsd83e2d99_37a9_42ce_991d_9f6ad01606ec()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public void BTMax_MouseUp(ILogicalUnit sender)
			{
				var tagname = Tag.GetMember(".Name").Value + ".MaxValue";
				PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, Convert.ToDouble(TBMax.Text));
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTags7f541686_7ea6_4a1e_821d_c94b8db5dcfc()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTags7f541686_7ea6_4a1e_821d_c94b8db5dcfc()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public void BTInicialVal_MouseUp(ILogicalUnit sender)
			{
				var tagname = Tag.GetMember(".Name").Value + ".InitialValue";
				if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
				{
					PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, CBInicialVal.IsChecked);
				}
				else if (SVTagsUF.IsStringOrDateTime(Tag.GetMember(".Name").Value))
				{
					PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, TBInicialVal.Text);
				}
				else
				{
					PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, Convert.ToDouble(TBInicialVal.Text));
				}
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTags8a532d99_9939_4425_b94c_3d848ebc26a5()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTags8a532d99_9939_4425_b94c_3d848ebc26a5()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public void BTDesc_MouseUp(ILogicalUnit sender)
			{
				var tagname = Tag.GetMember(".Name").Value + ".Description";
				PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, TbDesc.Text);
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTagsaf1ff931_1c22_4186_bfee_e574fa758612()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTagsaf1ff931_1c22_4186_bfee_e574fa758612()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public void BTOPC_MouseUp(ILogicalUnit sender)
			{
				var tagname = Tag.GetMember(".Name").Value + ".OpcAccess";
				// Writes the combo index as the access value. With no item selected the index is
				// -1 and that is what gets written.
				PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, CmBOPC.SelectedIndex);
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTagsf2ef33e2_f4f9_4741_a892_774d0bb67867()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTagsf2ef33e2_f4f9_4741_a892_774d0bb67867()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Only the part up to and including the first "/" is removed. For example,
			/// "Plant/Area/T1" gives "Area/T1". A name without "/" makes IndexOf return -1, and
			/// Substring(0) then keeps the whole name.
			/// </summary>
			public void BTSimul_MouseUp(ILogicalUnit sender)
			{
				string fullName = Tag.GetMember(".Name").Value;
				var index = fullName.IndexOf("/");
				var tagname = fullName.Substring(index + 1);
				if (CBSimul.IsChecked)
				{
					PHIFunctionLibrary.Libs.SVTags.StartTagSimulation(tagname);
				}
				else
				{
					PHIFunctionLibrary.Libs.SVTags.StopTagSimulation(tagname);
				}
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTagsd0fb86d5_1b78_4830_b0cb_1a0c580d1d33()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTagsd0fb86d5_1b78_4830_b0cb_1a0c580d1d33()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public void BTEngUn_MouseUp(ILogicalUnit sender)
			{
				var tagname = Tag.GetMember(".Name").Value + ".EngUnits";
				PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, TBEngUn.Text);
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTags25470e8a_19a6_48aa_a42d_f27005c9ab37()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTags25470e8a_19a6_48aa_a42d_f27005c9ab37()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Boolean variables take their value from CBVal. All other types, including numeric
			/// ones, write the raw text and leave the conversion to the variable.
			/// </summary>
			public void BTVal_MouseUp(ILogicalUnit sender)
			{
				if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
				{
					Tag.Value = CBVal.IsChecked;
				}
				else
				{
					Tag.Value = TBVal.Text;
				}
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTags2239d712_a306_47c9_a9b1_cba528f95008()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// BTVal needs the value itself as well as the name.
			/// </summary>
			public ITagProperty[] GetScreenTags2239d712_a306_47c9_a9b1_cba528f95008()
			{
				var ScreenTagPropList = new ITagProperty[2];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
				ScreenTagPropList[1] = Tag.GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public void BTRetentive_MouseUp(ILogicalUnit sender)
			{
				var tagname = Tag.GetMember(".Name").Value + ".RetentiveValue";
				PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, CBRetentive.IsChecked);
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTags453d30d7_bd48_4f21_9fb8_8fbf291842b6()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTags453d30d7_bd48_4f21_9fb8_8fbf291842b6()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public void BTQual_MouseUp(ILogicalUnit sender)
			{
				var tagname = Tag.GetMember(".Name").Value + ".Quality";
				// Quality must be an integer. "192" works, but "192.0" throws FormatException.
				PHIFunctionLibrary.Libs.SVTags.ChangeTagProperty(tagname, Convert.ToInt32(TBQual.Text));
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTagsac31ba23_61b1_4ed0_840c_d068226675e7()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
			public ITagProperty[] GetScreenTagsac31ba23_61b1_4ed0_840c_d068226675e7()
			{
				var ScreenTagPropList = new ITagProperty[1];
				try {
				ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
			} catch (Exception ex1) {
			}
				return ScreenTagPropList;
			}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		public ITagProperty[] GetTags4e6b1df1_efa6_4738_83b9_5a7ef468cc1a()
		{
			var TagPropList = new ITagProperty[0];
			return TagPropList;
		}
		#endregion

		#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
		/// <summary>
		/// Unlike the other lists, this one has no try, so a failure to subscribe propagates to the
		/// caller.
		/// </summary>
		public ITagProperty[] GetScreenTags4e6b1df1_efa6_4738_83b9_5a7ef468cc1a()
		{
			return new ITagProperty[]
			{
				Tag.GetSubscribedProperty()
			};
		}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public object Func____4e6b1df1_efa6_4738_83b9_5a7ef468cc1a(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				return Tag.Value;
			}
		#endregion
		#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			/// <summary>
			/// Writes every alarm condition shown on the form to the selected variable, then moves
			/// the variable into the alarm history file chosen in ComboBox4. A numeric variable
			/// uses Group2 to Group8, and any other variable uses Group9 and Group10. Each Parse
			/// call throws FormatException on text it can't read. When that happens, the conditions
			/// already written earlier in this method stay applied and the later ones are not
			/// touched. OnOpen and the list click fill the fields of disabled conditions with "0"
			/// so that these parses still succeed.
			/// </summary>
			public void Button13_MouseUp(ILogicalUnit sender)
			{
				PHIFunctionLibrary.Libs.SVApplications.Output("Starting Adding Alarm Tag History");
				var tname = Tag.GetMember(".Name").Value;
				var numeric = SVTagsUF.IsNumeric(tname);
				if (numeric)
				{
					// LoLo condition: TextBox2 holds the limit, TextBox1 the message text and
					// TextBox3 the priority. This is the same mapping as alm_info[1], [2] and [3]
					// when the form is loaded.
					double valdbl = Double.Parse(TextBox2.Text);
					int priority = Int32.Parse(TextBox3.Text);
					PHIFunctionLibrary.Libs.SVApplications.Output("Numeric");
					if (CheckBox2.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableLoLo(tname, valdbl, TextBox1.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableLoLo(tname);
					}
					// Lo condition: TextBox4 holds the limit, TextBox5 the text and TextBox6 the
					// priority, matching alm_info[5], [6] and [7].
					valdbl = Double.Parse(TextBox4.Text);
					priority = Int32.Parse(TextBox6.Text);
					if (CheckBox1.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableLo(tname, valdbl, TextBox5.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableLo(tname);
					}
					// Hi condition: TextBox8 holds the limit, TextBox7 the text and TextBox9 the
					// priority, matching alm_info[9], [10] and [11].
					valdbl = Double.Parse(TextBox8.Text);
					priority = Int32.Parse(TextBox9.Text);
					if (CheckBox3.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableHi(tname, valdbl, TextBox7.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableHi(tname);
					}
					// HiHi condition: TextBox11 holds the limit, TextBox10 the text and TextBox12
					// the priority, matching alm_info[13], [14] and [15].
					valdbl = Double.Parse(TextBox11.Text);
					priority = Int32.Parse(TextBox12.Text);
					if (CheckBox4.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableHiHi(tname, valdbl, TextBox10.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableHiHi(tname);
					}
					// Watchdog condition: it takes an integer, not a double, so TextBox22 must
					// hold a whole number. TextBox21 holds the text and TextBox23 the priority,
					// matching alm_info[27], [28] and [29].
					int valint = Int32.Parse(TextBox22.Text);
					priority = Int32.Parse(TextBox23.Text);
					if (CheckBox7.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableWatchDog(tname, valint, TextBox21.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableWatchDog(tname);
					}
					// Deviation condition: TextBox14 holds the deadband as a double and TextBox16
					// an integer (alm_info[17] and [18]). TextBox13 holds the text (alm_info[19]).
					// The priority comes from TextBox15 (alm_info[20]), so the priority is not the
					// last field on the form.
					double valuedeadband = Double.Parse(TextBox14.Text);
					int tdbint = Int32.Parse(TextBox16.Text);
					priority = Int32.Parse(TextBox15.Text);
					if (CheckBox5.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableDeviation(tname, valuedeadband, tdbint, TextBox13.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableDeviation(tname);
					}
					// Freeze condition: TextBox18 holds a double and TextBox20 an integer
					// (alm_info[22] and [23]). TextBox17 holds the text and TextBox19 the priority
					// (alm_info[24] and [25]).
					double valuems = Double.Parse(TextBox18.Text);
					valint = Int32.Parse(TextBox20.Text);
					priority = Int32.Parse(TextBox19.Text);
					if (CheckBox6.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableFreeze(tname, valuems, valint, TextBox17.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableFreeze(tname);
					}
				}
				else
				{
					// Every variable that isn't numeric ends up here, including string and date
					// variables, and the boolean condition calls are made for it. The false
					// condition uses TextBox100 for the text and TextBox300 for the priority
					// (alm_b_info[4] and [5]).
					int priority = Int32.Parse(TextBox300.Text);
					if (CheckBox200.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableBooleanFalse(tname, TextBox100.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableBooleanFalse(tname);
					}
					// The true condition uses TextBox500 for the text and TextBox600 for the
					// priority (alm_b_info[1] and [2]).
					priority = Int32.Parse(TextBox600.Text);
					if (CheckBox100.IsChecked)
					{
						PHIFunctionLibrary.Libs.SVAlarms.EnableBooleanTrue(tname, TextBox500.Text, priority);
					}
					else
					{
						PHIFunctionLibrary.Libs.SVAlarms.DisableBooleanTrue(tname);
					}
				}
				// Condition numbers given to the history file. For a numeric variable they are 0
				// LoLo, 1 Lo, 2 Hi, 3 HiHi, 4 Deviation, 5 Freeze, 6 Watchdog. For a boolean
				// variable they are 0 false and 1 true. Only the checkboxes of the variable's type
				// count, as above. For example, a numeric variable with only Lo and Hi checked
				// gives [1, 2].
				List<int> conds = new List<int>();
				if (numeric && CheckBox2.IsChecked)
				{
					conds.Add(0);
				}
				if (numeric && CheckBox1.IsChecked)
				{
					conds.Add(1);
				}
				if (numeric && CheckBox3.IsChecked)
				{
					conds.Add(2);
				}
				if (numeric && CheckBox4.IsChecked)
				{
					conds.Add(3);
				}
				if (numeric && CheckBox5.IsChecked)
				{
					conds.Add(4);
				}
				if (numeric && CheckBox6.IsChecked)
				{
					conds.Add(5);
				}
				if (numeric && CheckBox7.IsChecked)
				{
					conds.Add(6);
				}
				if (!numeric && CheckBox200.IsChecked)
				{
					conds.Add(0);
				}
				if (!numeric && CheckBox100.IsChecked)
				{
					conds.Add(1);
				}
				// History files are looked up by the short name, without the folder path, as in
				// OnOpen's list.
				var shortName = SVTagsUF.GetSingleName(Tag.GetMember(".Name").Value);
				var fname = PHIFunctionLibrary.Libs.SVTags.GetAlarmHistoryInfo(shortName);
				// The variable is first removed from the file it is currently in, so that a change
				// of file doesn't leave it listed in two files. When it isn't in any file yet, the
				// removal is skipped.
				if (fname.Count > 0)
				{
					PHIFunctionLibrary.Libs.SVAlarms.RemoveTags(fname[0], shortName);
				}
				// A fixed 100 ms pause sits between the removal and the update. Keep the removal
				// before UpdateTags.
				PHIFunctionLibrary.Libs.SVApplications.Sleep(100);
				var ret = PHIFunctionLibrary.Libs.SVAlarms.UpdateTags(ComboBox4.SelectedText, shortName, conds, true, 0);
				PHIFunctionLibrary.Libs.SVApplications.Output("Add Alarm Tag History: " + shortName + " ret: " + ret.ToString());
				// The alarm engine is restarted so it picks up the changed conditions and file
				// membership. This runs even when ret reports a failure.
				PHIFunctionLibrary.Libs.SVApplications.RestartEngine("Alarms");
			}
			#endregion
			#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
				public ITagProperty[] GetTags1e86ccc7_afa3_414e_8839_1f8aa96e7563()
				{
					var TagPropList = new ITagProperty[0];
					return TagPropList;
				}
				#endregion

				#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
				public ITagProperty[] GetScreenTags1e86ccc7_afa3_414e_8839_1f8aa96e7563()
				{
					var ScreenTagPropList = new ITagProperty[1];
					try {
					ScreenTagPropList[0] = Tag.GetMember(".Name").GetSubscribedProperty();
				} catch (Exception ex1) {
				}
					return ScreenTagPropList;
				}
				#endregion
				#region evt_MouseUpscaA24176_6756_49f6_a807_1ff61246a3e9_
			public object Func____399476b9_7017_46f6_9021_a8d122e5766b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Tag.GetProp(4).Value;
		}
		#endregion

				#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
				public ITagProperty[] GetTags399476b9_7017_46f6_9021_a8d122e5766b()
				{
					var TagPropList = new ITagProperty[0];
					return TagPropList;
				}
				#endregion

				#region getScreenTagscaA24176_6756_49f6_a807_1ff61246a3e9_
				public ITagProperty[] GetScreenTags399476b9_7017_46f6_9021_a8d122e5766b()
				{
					return new ITagProperty[]
					{
						Tag.GetSubscribedProperty(4)
					};
				}
				#endregion
			#region Codescript_____001_scaA24176_6756_49f6_a807_1ff61246a3e9_
			public void CreateDir(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("CreateDir");}
			public void DeleteAllFiles(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("DeleteAllFiles");}
			public void DeleteAuxScreen(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");}
			public void DeleteFile(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("DeleteFile");}
			public void DeleteScreen(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("DeleteScreen");}
			public void GetDir(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("GetDir");}
			public void GetFileNames(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("GetFileNames");}
			public void GetScreenNames(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("GetScreenNames");}
			public void SaveAuxScreen(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("SaveAuxScreen");}
			public void SaveScreen(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("SaveScreen");}
			public void Startup(ILogicalUnit sender) { RunServiceClientHelper.RunServiceClient("Startup");}
			#endregion
			#endregion

	}
}
