/*
 * Attribute carrying a type name string, empty when built with the parameterless constructor.
 */
using System;

namespace ValbeTia{
	public class ServiceDataPropertyAttribute : Attribute{
		private String typeName;
		
		public ServiceDataPropertyAttribute(){
			this.typeName = "";
		}
		public ServiceDataPropertyAttribute(String typeName){
			this.typeName = typeName;
		}
		public String TypeName{
			get{
				return this.typeName;
			}
		}
	}
}
