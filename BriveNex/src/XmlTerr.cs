/*
 * Writes the class tree under one class id to an XML file. LoadXmlTerr loads the subtree rows and
 * picks the top rows with corder 2 in cshows order. XmlChildTree then adds each row's children
 * recursively by cparentid, naming every element zp plus its classid.
 */
using System;
using System.Data;
using System.IO;

namespace BriveNex
{
	/// <summary>
	/// XmlTerr 的摘要说明。
	/// </summary>
	public class XmlTerr
	{
		public XmlTerr()
		{
		}


	
		//获取栏目信息
		public static void LoadXmlTerr(string classid,string savePath,string Xmlname)
		{
			XmlObject  myXml=new XmlObject();
			string mainNode="root";
					
			string classSql=" and classid in ("+SqlZpClass.getAllclassid(classid,"zp_class")+") ";
			DataSet myTree=SqlZpClass.GetTreeList(classSql);
			DataTable dt=myTree.Tables[0];
			// A single top row becomes the XML root itself; several top rows go under a plain root
			// element, e.g. ids 5 and 7 give root/zp5 and root/zp7.
			DataRow[] dr=dt.Select("corder =2",dt.Columns["cshows"].ColumnName+" aSC");
			
			if(dr.Length>0)
			{
				if(dr.Length==1) //一级栏目
				{
					mainNode="zp"+dr[0]["classid"].ToString().Trim();
					myXml.CreateXmlRoot(mainNode);
					XmlChildTree(dt,dr[0]["classid"].ToString().Trim(),myXml,mainNode);
				}
				else
				{
					myXml.CreateXmlRoot("root");
					for(int i=0;i<dr.Length;i++)
					{
						mainNode="zp"+dr[i]["classid"].ToString().Trim();
						myXml.CreatXmlNode("root",mainNode,"classid",dr[i]["classid"].ToString().Trim(),"cname",dr[i]["cName"].ToString().Trim(),"clogo",dr[i]["clogo"].ToString().Trim());

						XmlChildTree(dt,dr[i]["classid"].ToString().Trim(),myXml,"root/"+mainNode);
					}
				}

			    // The file name is appended with no separator, so savePath must end in one; when
			    // there are no corder 2 rows, nothing is written.
			    string savepath=savePath+Xmlname;
				if(!Directory.Exists(savePath))
				{
					Directory.CreateDirectory(savePath);
				}
			
				try
				{
					myXml.XmlSave(savepath);
				}
				catch{}

			}
			 
 
		}
		/// <summary>
		/// 根据类别获取栏目,并生成xml文件
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="classid"></param>
		/// <param name="xmlfile"></param>
		/// <param name="mainNode"></param>

		private static void XmlChildTree(DataTable dt,string classid,XmlObject xmlfile,string mainNode)
		{
			// Child paths extend the parent's path, so a child 9 of class 5 lands at root/zp5/zp9.
			DataRow[] dr=dt.Select("cparentid ="+classid,dt.Columns["cshows"].ColumnName+" aSC");
			
			if(dr.Length>0)
			{
				for(int i=0;i<dr.Length;i++)
				{
					string thisNode="zp"+dr[i]["classid"].ToString().Trim();
					xmlfile.CreatXmlNode(mainNode,thisNode,"classid",dr[i]["classid"].ToString().Trim(),"cname",dr[i]["cName"].ToString().Trim(),"clogo",dr[i]["clogo"].ToString().Trim());

					XmlChildTree(dt,dr[i]["classid"].ToString().Trim(),xmlfile,mainNode+"/"+thisNode);
				}
			}
		}

	}
}
