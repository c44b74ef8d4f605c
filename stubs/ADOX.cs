// Stand-in for the ADOX COM library (Microsoft ADO Ext. for DDL and Security). The program names
// the namespace in `using ADOX;` and calls none of its members, so the namespace alone is enough.
namespace ADOX { }
