<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="ulbempworkplan.ChangePassword" Title="Change Password" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
	<!-- Basic Page Info -->
	<meta charset="utf-8">
	<title>ZENRORIX</title>


	
	
	
	<svg xmlns="http://www.w3.org/2000/svg" width="16" height="16" fill="currentColor" class="bi bi-alarm" viewBox="0 0 16 16">
  
	<!-- Mobile Specific Metas -->
	<meta name="viewport" content="width=device-width, initial-scale=1, maximum-scale=1">

	<!-- Google Font -->
	<link href="https://fonts.googleapis.com/css2?family=Inter:wght@300;400;500;600;700;800&display=swap" rel="stylesheet">
	<!-- CSS -->
	<link rel="stylesheet" type="text/css" href="vendors/styles/core.css">
	<link rel="stylesheet" type="text/css" href="vendors/styles/icon-font.min.css">
	<link rel="stylesheet" type="text/css" href="src/plugins/jvectormap/jquery-jvectormap-2.0.3.css">
	<link rel="stylesheet" type="text/css" href="vendors/styles/style.css">

	<!-- Global site tag (gtag.js) - Google Analytics -->
	<script async src="https://www.googletagmanager.com/gtag/js?id=UA-XXXXXXXXX-X"></script>
	
    <script type="text/javascript">
        window.dataLayer = window.dataLayer || [];
        function gtag() { dataLayer.push(arguments); }
        gtag('js', new Date());

        gtag('config', 'UA-XXXXXXXXX-X');
	</script>
    <script type="text/javascript">
        function busyFunc() { document.body.style.cursor = 'wait'; return true; }
        function Confirm() { return confirm('Do you want to change the password?'); }
	</script>
	<style type="text/css">
    
     

        .button
        {   
            
            background-color: rgb(110,120,104);
            float: left;
            line-height: 11px; /* 21px (Button Background) = 5px (padding-top) + 11px (font-size) + 5px(padding-bottom) */
            height: 21px; /* Button Background Height */
            padding-left: 9px;  
            text-decoration: none;
            font-weight: bold;
            color: white;
            font-size: 11px;    
        }

        .rounded-corners {
          border-radius: 20px;
          background-color: rgb(38,75,116);
          color : White;
        }
        a:link.button, a:visited.button, a:active.button
        {
            color: white;
            text-decoration: none;
            margin-right: 10px;
        }

        a.button:hover
        { 
            background-position: bottom left;
        }

        a.button span, a.button span 
        {
            background: transparent url('Images/ButtonRight.gif') no-repeat top right;    
            display: block;
            padding: 5px 9px 5px 0; /*Set 9px below to match value of 'padding-left' value above*/
        }

        a.button:hover span
        { 
            background-position: bottom right;
            color: white;
        }


    
    </style>
</head>
<body>
	  <form id="form1" runat="server">
	 <asp:ScriptManager ID="ScriptManager_1" runat="server"></asp:ScriptManager>
   
	<div class="header" style="background-color:rgb(14,120,95)">
		<div class="header-left">
			<div class="menu-icon dw dw-menu"></div>
			<div class="search-toggle-icon dw dw-search2" data-toggle="header_search"></div>
			<div class="header-search" >
				
					<div class="form-group mb-0">
						  <table width="100%" border="0">
                            <tr>
                                <td>
                                    <font color="white">SBM > Home</font> 
                                    <span id="Span1" runat="server" style="color:White">&nbsp; | &nbsp;</span>
                                    <span id="Span2" runat="server" style="color:White">&nbsp;&nbsp;Logged in User: &nbsp; <asp:Label ID="lblUser" runat="server" Text=""></asp:Label></span>                                         
                    <!--Welcome Message-->
                                                   
                                </td>
                    <!--Back to previous & Logout-->        
                                <td align="right">
                                   
                                </td>                    
                            </tr>
                        </table>        
					</div>
				
			</div>
		</div>
		<div class="header-right">
			<div class="Dashboard1-setting user-notification">
				<div class="dropdown">
					<asp:LinkButton ID="linkLogout" runat="server" style="color:rgb(234,209,58); font-weight:bolder" OnClick="linkLogout_Click">Logout</asp:LinkButton>
				</div>
			</div>
	

                   
	
						<span class="user-name"></span>
					</a>
					<div class="dropdown-menu dropdown-menu-right dropdown-menu-icon-list" style="color:black;font-size:22px; font-weight:bold;">
						  <a id="A17" runat="server" class="dropdown-item" href="#"><i >User Management</i></a>
                         <a id="A38" runat="server" class="dropdown-item" href="#"><i class="mtext">Screen Permission</i></a>
                         <a id="A39" runat="server" class="dropdown-item" href="#"><i class="mtext">Change Password</i></a>
                         <a id="A48" runat="server" class="dropdown-item" href="#"><i class="mtext">Backup</i></a>
						  <a class="nav-link" href="#"><i >Logout</i></a>
					</div>
				</div>
			</div>
			
		</div>
	</div>

	<div class="right-sidebar" >
		<div class="sidebar-title">
			<h3 class="weight-600 font-16 text-blue">
				Layout Settings
				<span class="btn-block font-weight-400 font-12">User Interface Settings</span>
			</h3>
			<div class="close-sidebar" data-toggle="right-sidebar-close">
				<i class="icon-copy ion-close-round"></i>
			</div>
		</div>
		<div class="right-sidebar-body customscroll">
			<div class="right-sidebar-body-content">
				

				

				<h4 class="weight-600 font-18 pb-10">Menu Dropdown Icon</h4>
				<div class="sidebar-radio-group pb-10 mb-10">
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebaricon-1" name="menu-dropdown-icon" class="custom-control-input" value="icon-style-1" checked="">
						<label class="custom-control-label" for="sidebaricon-1"><i class="fa fa-angle-down"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebaricon-2" name="menu-dropdown-icon" class="custom-control-input" value="icon-style-2">
						<label class="custom-control-label" for="sidebaricon-2"><i class="ion-plus-round"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebaricon-3" name="menu-dropdown-icon" class="custom-control-input" value="icon-style-3">
						<label class="custom-control-label" for="sidebaricon-3"><i class="fa fa-angle-double-right"></i></label>
					</div>
				</div>

				<h4 class="weight-600 font-18 pb-10">Menu List Icon</h4>
				<div class="sidebar-radio-group pb-30 mb-10">
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-1" name="menu-list-icon" class="custom-control-input" value="icon-list-style-1" checked="">
						<label class="custom-control-label" for="sidebariconlist-1"><i class="ion-minus-round"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-2" name="menu-list-icon" class="custom-control-input" value="icon-list-style-2">
						<label class="custom-control-label" for="sidebariconlist-2"><i class="fa fa-circle-o" aria-hidden="true"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-3" name="menu-list-icon" class="custom-control-input" value="icon-list-style-3">
						<label class="custom-control-label" for="sidebariconlist-3"><i class="dw dw-check"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-4" name="menu-list-icon" class="custom-control-input" value="icon-list-style-4" checked="">
						<label class="custom-control-label" for="sidebariconlist-4"><i class="icon-copy dw dw-next-2"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-5" name="menu-list-icon" class="custom-control-input" value="icon-list-style-5">
						<label class="custom-control-label" for="sidebariconlist-5"><i class="dw dw-fast-forward-1"></i></label>
					</div>
					<div class="custom-control custom-radio custom-control-inline">
						<input type="radio" id="sidebariconlist-6" name="menu-list-icon" class="custom-control-input" value="icon-list-style-6">
						<label class="custom-control-label" for="sidebariconlist-6"><i class="dw dw-next"></i></label>
					</div>
				</div>

				
			</div>
		</div>
	</div>


	<div class="left-side-bar">
		<div class="brand-logo" style="background-color:white;">
			<a href="https://www.weldanor.example/">
				
				<img src="image/itslogo.png" alt="" class="light-logo">
			</a>
			<div class="close-sidebar" data-toggle="left-sidebar-close">
				<i class="ion-close-round"></i>
			</div>
		</div>
		<div class="menu-block customscroll" style="background-color:rgb(8,68,118)">
			<div class="sidebar-menu">
				<ul id="accordion-menu">
					<li>
						<a href="default.aspx" class="dropdown-toggle">
							<span class="micon dw dw-house-1"></span><span class="mtext">Home</span>
						</a>
						
					</li>

                     <li id="dd91" runat="server">
						<a href="ChangePassword.aspx" class="dropdown-toggle">
							<span class="micon dw dw-house-1"></span><span class="mtext">Change Password</span>
						</a>
						
					</li>

                  <li id="Li2" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Work Plan</span>
						</a>
						<ul class="submenu">
							<li><a id="A931" runat="server" href="workplan.aspx"><span class="micon dw dw-edit2">Data Entry</span></a></li>
                           
							<li><a id="A936" runat="server" href="reportworkplan.aspx"><span class="micon dw dw-invoice">Report</span></a></li>
	  				   </ul>
					</li>

                    <li id="Li1" runat="server" class="dropdown">
						<a href="javascript:;" class="dropdown-toggle">
							<span class="micon dw dw-apartment"></span><span class="mtext">Compliance</span>
						</a>
						<ul class="submenu">
							<li><a id="A1" runat="server" href="workcompliance.aspx"><span class="micon dw dw-edit2">Data Entry</span></a></li>
                           
							<li><a id="A2" runat="server" href="reportworkcompliance.aspx"><span class="micon dw dw-invoice">Report</span></a></li>
	  				   </ul>
					</li>

					

                  
					
				</ul>
                
			</div>
		</div>
	</div>
	<div class="mobile-menu-overlay"></div>
	 
    
	<div class="main-container">
    
        <hr style="height:2px;border-width:10px;color:rgb(0,176,80);background-color:rgb(0,176,80)" />
        <hr style="height:1px;border-width:4px;color:rgb(0,204,102);background-color:rgb(0,204,102)" />
		<div class="xs-pd-20-10 pd-ltr-20">
		
       
         <div style="width: 100%; text-align: center; font-size: 10pt; margin-top: 5px; margin-bottom: 5px;">
                                <asp:UpdatePanel ID="UpdatePanel4" runat="server" UpdateMode="Conditional">
                                    <ContentTemplate>
                                        <table border="0" style="width: 100%;" cellspacing="9" cellpadding="8">
                                            <tr>
                                                <td align="center" bgcolor="#003366" colspan="2" style="height: 40px;">
                                                    <font color="#fff"><b>Chanage Password</b></font>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td align="center" colspan="4" style="height: 40px;">
                                                    <asp:Label ID="lblerr" runat="server"></asp:Label>
                                                </td>
                                            </tr>
                                            

                                            <tr height="60px">
                                                

                                                <td style="text-align: left; width:600px;">
                                                    <b>Old Password : </b> </td><td align="left">
                                                        <asp:TextBox ID="txtOldPasswrd" runat="server" TextMode="Password" MaxLength="20" CssClass="form-control" Width="183px" Height="30px"></asp:TextBox>
                                                       
                                                </td>
                                              </tr>
                                              <tr> 
                                               <td style="text-align: left; width:600px;">
                                                    <b>New Passord  : </b> </td><td align="left" >
                                                        <asp:TextBox ID="txtNewPassord" runat="server" TextMode="Password" MaxLength="20" CssClass="form-control" Width="183px" Height="30px"></asp:TextBox>
                                                </td>
                                                 
                                             </tr>

                                            <tr height="60px">
                                                

                                                 <td style="text-align: left; width:600px;">
                                                    <b>Confirm New Password : </b> </td><td align="left" >
                                                        <asp:TextBox ID="txtConfirmNewPassord" runat="server" TextMode="Password" MaxLength="20" CssClass="form-control" Width="183px" Height="30px"></asp:TextBox>
                                                       
                                                </td>
                                                
                                                 
                                            </tr>
                                            
                                            


                                            
                                            </table>
                                    </ContentTemplate>
                                    <Triggers>
                                        <asp:PostBackTrigger ControlID="btnSave" />
                                    </Triggers>
                                </asp:UpdatePanel>
                               
                                <input type="hidden" id="Hidden1" runat="server" />
                                <input type="hidden" id="Hidden2" runat="server" />
                                <input type="hidden" id="Hidden3" runat="server" />
                                <input type="hidden" id="Hidden4" runat="server" />
                                
                            </div>
                              <div style="width: 100%; text-align: center; font-size: 10pt; margin-top: 5px; margin-bottom: 5px;">
                                <center>
                                <asp:Button ID="btnSave" runat="server" Text="Submit" OnClientClick="return (busyFunc() && Confirm());" style="width: 200px; height: 40px; font-size: 14pt; position: relative;  font-weight: 600; margin-top: 10px; top: 0px; left: 0px; background-color: color.blue;" CssClass="rounded-corners" OnClick="btnSave_Click" />
                                                                  
                                </center>
                            </div>
		
			
			
			<div class="footer-wrap pd-0 mb-20 card-box" style="color: rgb(108,94,10); font-weight:bold;">
				© All Rights Reserved
Powered By:TALNONO
			</div>
		</div>
	</div>
	<!-- js -->
	<script src="vendors/scripts/core.js"></script>
	<script src="vendors/scripts/script.min.js"></script>
	<script src="vendors/scripts/process.js"></script>
	<script src="vendors/scripts/layout-settings.js"></script>
	<script src="src/plugins/jQuery-Knob-master/jquery.knob.min.js"></script>
	<script src="src/plugins/highcharts-6.0.7/code/highcharts.js"></script>
	<script src="src/plugins/highcharts-6.0.7/code/highcharts-more.js"></script>
	<script src="src/plugins/jvectormap/jquery-jvectormap-2.0.3.min.js"></script>
	<script src="src/plugins/jvectormap/jquery-jvectormap-world-mill-en.js"></script>
	<script src="vendors/scripts/Dashboard12.js"></script>
		 </form>
   
    
   
</body>
</html>
